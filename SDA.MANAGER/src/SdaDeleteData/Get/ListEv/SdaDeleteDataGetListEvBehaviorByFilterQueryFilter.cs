/*
 * Holds the filter query field of the partial delete-data list-read behaviour.
 */
namespace SDA.MANAGER.Core.SdaDeleteData.Get.ListEv
{
    internal partial class SdaDeleteDataGetListEvBehaviorByFilterQuery
    {
        SdaDeleteDataFilterQuery filterQuery;
    }
}
