/*
 * Holds the filter query field of the partial district list-read behaviour.
 */
namespace SDA.MANAGER.Core.SdaDistrict.Get.ListEv
{
    internal partial class SdaDistrictGetListEvBehaviorByFilterQuery
    {
        SdaDistrictFilterQuery filterQuery;
    }
}
