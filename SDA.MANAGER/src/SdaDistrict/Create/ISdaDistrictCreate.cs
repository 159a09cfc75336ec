/*
 * Contract for the district create step; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaDistrict.Create
{
    interface ISdaDistrictCreate
    {
        bool Run();
    }
}
