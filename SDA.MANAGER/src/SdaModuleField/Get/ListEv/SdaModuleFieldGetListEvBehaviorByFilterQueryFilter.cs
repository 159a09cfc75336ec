/*
 * Declares the filter query field used by the module field list read.
 */
namespace SDA.MANAGER.Core.SdaModuleField.Get.ListEv
{
    internal partial class SdaModuleFieldGetListEvBehaviorByFilterQuery
    {
        SdaModuleFieldFilterQuery filterQuery;
    }
}
