/*
 * Declares the filter query field used by the metadata list read.
 */
namespace SDA.MANAGER.Core.SdaMetadata.Get.ListEv
{
    internal partial class SdaMetadataGetListEvBehaviorByFilterQuery
    {
        SdaMetadataFilterQuery filterQuery;
    }
}
