/*
 * Holds the filter query that the list read's constructor stores.
 */
namespace SDA.MANAGER.Core.SdaProvince.Get.ListEv
{
    internal partial class SdaProvinceGetListEvBehaviorByFilterQuery
    {
        SdaProvinceFilterQuery filterQuery;
    }
}
