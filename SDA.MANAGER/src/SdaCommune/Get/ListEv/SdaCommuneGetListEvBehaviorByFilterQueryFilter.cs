/*
 * Holds the filter query, set by the SdaCommuneGetListEvBehaviorByFilterQuery constructor.
 */
namespace SDA.MANAGER.Core.SdaCommune.Get.ListEv
{
    internal partial class SdaCommuneGetListEvBehaviorByFilterQuery
    {
        SdaCommuneFilterQuery filterQuery;
    }
}
