/*
 * Contract for the district lock change; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaDistrict.Lock
{
    interface ISdaDistrictChangeLock
    {
        bool Run();
    }
}
