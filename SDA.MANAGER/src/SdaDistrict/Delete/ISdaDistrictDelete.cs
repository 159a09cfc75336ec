/*
 * Contract for the district delete step; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaDistrict.Delete
{
    interface ISdaDistrictDelete
    {
        bool Run();
    }
}
