/*
 * Adds the field that keeps the group filter query to this partial class.
 */
namespace SDA.MANAGER.Core.SdaGroup.Get.ListEv
{
    internal partial class SdaGroupGetListEvBehaviorByFilterQuery
    {
        SdaGroupFilterQuery filterQuery;
    }
}
