/*
 * Holds the filter query field of the partial config-app-user list-read behaviour.
 */
namespace SDA.MANAGER.Core.SdaConfigAppUser.Get.ListEv
{
    partial class SdaConfigAppUserGetListEvBehaviorByFilterQuery
    {
        SdaConfigAppUserFilterQuery filterQuery;
    }
}
