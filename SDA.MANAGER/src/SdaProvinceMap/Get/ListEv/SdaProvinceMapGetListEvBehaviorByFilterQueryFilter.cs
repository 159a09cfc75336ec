/*
 * Holds the filter query that the list read's constructor stores.
 */
namespace SDA.MANAGER.Core.SdaProvinceMap.Get.ListEv
{
    internal partial class SdaProvinceMapGetListEvBehaviorByFilterQuery
    {
        SdaProvinceMapFilterQuery filterQuery;
    }
}
