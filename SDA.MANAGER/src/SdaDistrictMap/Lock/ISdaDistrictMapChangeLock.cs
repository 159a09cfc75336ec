/*
 * Contract for the district-map lock change; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaDistrictMap.Lock
{
    interface ISdaDistrictMapChangeLock
    {
        bool Run();
    }
}
