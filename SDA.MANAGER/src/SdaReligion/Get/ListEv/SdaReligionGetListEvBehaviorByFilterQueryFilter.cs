/*
 * Holds the religion filter query used by the list read.
 */
namespace SDA.MANAGER.Core.SdaReligion.Get.ListEv
{
    internal partial class SdaReligionGetListEvBehaviorByFilterQuery
    {
        SdaReligionFilterQuery filterQuery;
    }
}
