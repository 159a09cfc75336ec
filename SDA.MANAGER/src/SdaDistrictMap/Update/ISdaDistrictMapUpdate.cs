/*
 * Contract for the district-map update step; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaDistrictMap.Update
{
    interface ISdaDistrictMapUpdate
    {
        bool Run();
    }
}
