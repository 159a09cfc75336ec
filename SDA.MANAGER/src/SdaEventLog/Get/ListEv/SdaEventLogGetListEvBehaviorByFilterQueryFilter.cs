/*
 * Holds the filter query that the other part's constructor stores and Run reads.
 */
namespace SDA.MANAGER.Core.SdaEventLog.Get.ListEv
{
    internal partial class SdaEventLogGetListEvBehaviorByFilterQuery
    {
        SdaEventLogFilterQuery filterQuery;
    }
}
