/*
 * Holds the filter query that the other part's constructor stores and Run reads.
 */
namespace SDA.MANAGER.Core.SdaDistrictMap.Get.ListEv
{
    internal partial class SdaDistrictMapGetListEvBehaviorByFilterQuery
    {
        SdaDistrictMapFilterQuery filterQuery;
    }
}
