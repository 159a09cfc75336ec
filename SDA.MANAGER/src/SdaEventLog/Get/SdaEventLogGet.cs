using Inventec.Core;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaEventLog.Get.Ev;
using SDA.MANAGER.Core.SdaEventLog.Get.ListEv;

namespace SDA.MANAGER.Core.SdaEventLog.Get
{
    /// <summary>
    /// Picks the read by the type of the data: an id reads one record, a filter query a list. Any
    /// other data reads nothing.
    /// </summary>
    class SdaEventLogGet : BeanObjectBase, IDelegacyT
    {
        object entity;

        internal SdaEventLogGet(CommonParam param, object data)
            : base(param)
        {
            entity = data;
        }

        public T Execute<T>()
        {
            if (entity is long)
            {
                ISdaEventLogGetEv behavior = new SdaEventLogGetEvBehaviorById(param, (long)entity);
                return (T)(object)behavior.Run();
            }
            if (entity is SdaEventLogFilterQuery)
            {
                ISdaEventLogGetListEv behavior = new SdaEventLogGetListEvBehaviorByFilterQuery(param, (SdaEventLogFilterQuery)entity);
                return (T)(object)behavior.Run();
            }
            return default(T);
        }
    }
}
