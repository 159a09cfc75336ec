/*
 * Contract for the district-map delete step; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaDistrictMap.Delete
{
    interface ISdaDistrictMapDelete
    {
        bool Run();
    }
}
