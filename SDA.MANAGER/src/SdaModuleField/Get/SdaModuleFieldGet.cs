using Inventec.Core;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaModuleField.Get.Ev;
using SDA.MANAGER.Core.SdaModuleField.Get.ListEv;

namespace SDA.MANAGER.Core.SdaModuleField.Get
{
    /// <summary>
    /// Picks the read by the type of the data: an id reads one record, a filter query a list. Any
    /// other data reads nothing.
    /// </summary>
    class SdaModuleFieldGet : BeanObjectBase, IDelegacyT
    {
        object entity;

        internal SdaModuleFieldGet(CommonParam param, object data)
            : base(param)
        {
            entity = data;
        }

        public T Execute<T>()
        {
            if (entity is long)
            {
                ISdaModuleFieldGetEv behavior = new SdaModuleFieldGetEvBehaviorById(param, (long)entity);
                return (T)(object)behavior.Run();
            }
            if (entity is SdaModuleFieldFilterQuery)
            {
                ISdaModuleFieldGetListEv behavior = new SdaModuleFieldGetListEvBehaviorByFilterQuery(param, (SdaModuleFieldFilterQuery)entity);
                return (T)(object)behavior.Run();
            }
            return default(T);
        }
    }
}
