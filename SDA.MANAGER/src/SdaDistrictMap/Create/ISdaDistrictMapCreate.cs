/*
 * Contract for the district-map create step; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaDistrictMap.Create
{
    interface ISdaDistrictMapCreate
    {
        bool Run();
    }
}
