/*
 * Holds the filter query that the other part's constructor stores and Run reads.
 */
namespace SDA.MANAGER.Core.SdaEthnic.Get.ListEv
{
    internal partial class SdaEthnicGetListEvBehaviorByFilterQuery
    {
        SdaEthnicFilterQuery filterQuery;
    }
}
