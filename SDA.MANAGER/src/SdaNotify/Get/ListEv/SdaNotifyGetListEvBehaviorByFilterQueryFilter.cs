/*
 * Holds the filter query that the list read's constructor stores.
 */
namespace SDA.MANAGER.Core.SdaNotify.Get.ListEv
{
    internal partial class SdaNotifyGetListEvBehaviorByFilterQuery
    {
        SdaNotifyFilterQuery filterQuery;
    }
}
