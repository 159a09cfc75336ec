using Inventec.Core;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaMetadata.Get.Ev;
using SDA.MANAGER.Core.SdaMetadata.Get.ListEv;

namespace SDA.MANAGER.Core.SdaMetadata.Get
{
    /// <summary>
    /// Picks the read by the type of the data: an id reads one record, a filter query a list. Any
    /// other data reads nothing.
    /// </summary>
    class SdaMetadataGet : BeanObjectBase, IDelegacyT
    {
        object entity;

        internal SdaMetadataGet(CommonParam param, object data)
            : base(param)
        {
            entity = data;
        }

        public T Execute<T>()
        {
            if (entity is long)
            {
                ISdaMetadataGetEv behavior = new SdaMetadataGetEvBehaviorById(param, (long)entity);
                return (T)(object)behavior.Run();
            }
            if (entity is SdaMetadataFilterQuery)
            {
                ISdaMetadataGetListEv behavior = new SdaMetadataGetListEvBehaviorByFilterQuery(param, (SdaMetadataFilterQuery)entity);
                return (T)(object)behavior.Run();
            }
            return default(T);
        }
    }
}
