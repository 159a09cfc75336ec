/*
 * Declares the filter query field used by the group type list read.
 */
namespace SDA.MANAGER.Core.SdaGroupType.Get.ListEv
{
    internal partial class SdaGroupTypeGetListEvBehaviorByFilterQuery
    {
        SdaGroupTypeFilterQuery filterQuery;
    }
}
