/*
 * Holds the view filter query field of the partial view list-read behaviour.
 */
namespace SDA.MANAGER.Core.SdaConfigAppUser.Get.ListV
{
    partial class SdaConfigAppUserGetListVBehaviorByViewFilterQuery
    {
        SdaConfigAppUserViewFilterQuery filterQuery;
    }
}
