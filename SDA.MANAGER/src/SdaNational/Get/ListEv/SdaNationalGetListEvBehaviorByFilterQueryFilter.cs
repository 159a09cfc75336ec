/*
 * Declares the filter query field used by the national list read.
 */
namespace SDA.MANAGER.Core.SdaNational.Get.ListEv
{
    internal partial class SdaNationalGetListEvBehaviorByFilterQuery
    {
        SdaNationalFilterQuery filterQuery;
    }
}
