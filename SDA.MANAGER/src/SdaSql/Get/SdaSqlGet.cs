using Inventec.Core;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaSql.Get.Ev;
using SDA.MANAGER.Core.SdaSql.Get.ListEv;

namespace SDA.MANAGER.Core.SdaSql.Get
{
    /// <summary>
    /// Picks the read by the type of the data: an id reads one record, a filter query a list. Any
    /// other data reads nothing.
    /// </summary>
    class SdaSqlGet : BeanObjectBase, IDelegacyT
    {
        object entity;

        internal SdaSqlGet(CommonParam param, object data)
            : base(param)
        {
            entity = data;
        }

        public T Execute<T>()
        {
            if (entity is long)
            {
                ISdaSqlGetEv behavior = new SdaSqlGetEvBehaviorById(param, (long)entity);
                return (T)(object)behavior.Run();
            }
            if (entity is SdaSqlFilterQuery)
            {
                ISdaSqlGetListEv behavior = new SdaSqlGetListEvBehaviorByFilterQuery(param, (SdaSqlFilterQuery)entity);
                return (T)(object)behavior.Run();
            }
            return default(T);
        }
    }
}
