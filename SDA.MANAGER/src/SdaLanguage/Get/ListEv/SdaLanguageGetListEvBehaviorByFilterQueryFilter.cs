/*
 * Declares the filter query field used by the language list read.
 */
namespace SDA.MANAGER.Core.SdaLanguage.Get.ListEv
{
    partial class SdaLanguageGetListEvBehaviorByFilterQuery
    {
        SdaLanguageFilterQuery filterQuery;
    }
}
