using Inventec.Core;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaConfig.Get.Ev;
using SDA.MANAGER.Core.SdaConfig.Get.ListEv;

namespace SDA.MANAGER.Core.SdaConfig.Get
{
    /// <summary>
    /// Picks the read by the type of the data: an id reads one record, a filter query a list. Any
    /// other data reads nothing.
    /// </summary>
    class SdaConfigGet : BeanObjectBase, IDelegacyT
    {
        object entity;

        internal SdaConfigGet(CommonParam param, object data)
            : base(param)
        {
            entity = data;
        }

        public T Execute<T>()
        {
            if (entity is long)
            {
                ISdaConfigGetEv behavior = new SdaConfigGetEvBehaviorById(param, (long)entity);
                return (T)(object)behavior.Run();
            }
            if (entity is SdaConfigFilterQuery)
            {
                ISdaConfigGetListEv behavior = new SdaConfigGetListEvBehaviorByFilterQuery(param, (SdaConfigFilterQuery)entity);
                return (T)(object)behavior.Run();
            }
            return default(T);
        }
    }
}
