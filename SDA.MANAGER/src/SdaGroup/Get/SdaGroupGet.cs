using Inventec.Core;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaGroup.Get.Ev;
using SDA.MANAGER.Core.SdaGroup.Get.ListEv;

namespace SDA.MANAGER.Core.SdaGroup.Get
{
    /// <summary>
    /// Picks the read by the type of the data: an id reads one record, a filter query a list. Any
    /// other data reads nothing.
    /// </summary>
    class SdaGroupGet : BeanObjectBase, IDelegacyT
    {
        object entity;

        internal SdaGroupGet(CommonParam param, object data)
            : base(param)
        {
            entity = data;
        }

        public T Execute<T>()
        {
            if (entity is long)
            {
                ISdaGroupGetEv behavior = new SdaGroupGetEvBehaviorById(param, (long)entity);
                return (T)(object)behavior.Run();
            }
            if (entity is SdaGroupFilterQuery)
            {
                ISdaGroupGetListEv behavior = new SdaGroupGetListEvBehaviorByFilterQuery(param, (SdaGroupFilterQuery)entity);
                return (T)(object)behavior.Run();
            }
            return default(T);
        }
    }
}
