/*
 * Holds the SdaConfig filter query field of the partial list-read behaviour class.
 */
namespace SDA.MANAGER.Core.SdaConfig.Get.ListEv
{
    internal partial class SdaConfigGetListEvBehaviorByFilterQuery
    {
        SdaConfigFilterQuery filterQuery;
    }
}
