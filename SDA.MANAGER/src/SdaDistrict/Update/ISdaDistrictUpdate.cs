/*
 * Contract for the district update step; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaDistrict.Update
{
    interface ISdaDistrictUpdate
    {
        bool Run();
    }
}
