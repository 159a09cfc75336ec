/*
 * Holds the filter query that the constructor stores and Run reads.
 */
namespace SDA.MANAGER.Core.SdaSql.Get.ListEv
{
    internal partial class SdaSqlGetListEvBehaviorByFilterQuery
    {
        SdaSqlFilterQuery filterQuery;
    }
}
