/*
 * Holds the filter query field of the partial customize-UI list-read behaviour.
 */
namespace SDA.MANAGER.Core.SdaCustomizeUi.Get.ListEv
{
    partial class SdaCustomizeUiGetListEvBehaviorByFilterQuery
    {
        SdaCustomizeUiFilterQuery filterQuery;
    }
}
