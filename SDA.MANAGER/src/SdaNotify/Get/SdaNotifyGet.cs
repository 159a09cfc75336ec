using Inventec.Core;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaNotify.Get.Ev;
using SDA.MANAGER.Core.SdaNotify.Get.ListEv;

namespace SDA.MANAGER.Core.SdaNotify.Get
{
    /// <summary>
    /// Picks the read by the type of the data: an id reads one record, a filter query a list. Any
    /// other data reads nothing.
    /// </summary>
    class SdaNotifyGet : BeanObjectBase, IDelegacyT
    {
        object entity;

        internal SdaNotifyGet(CommonParam param, object data)
            : base(param)
        {
            entity = data;
        }

        public T Execute<T>()
        {
            if (entity is long)
            {
                ISdaNotifyGetEv behavior = new SdaNotifyGetEvBehaviorById(param, (long)entity);
                return (T)(object)behavior.Run();
            }
            if (entity is SdaNotifyFilterQuery)
            {
                ISdaNotifyGetListEv behavior = new SdaNotifyGetListEvBehaviorByFilterQuery(param, (SdaNotifyFilterQuery)entity);
                return (T)(object)behavior.Run();
            }
            return default(T);
        }
    }
}
