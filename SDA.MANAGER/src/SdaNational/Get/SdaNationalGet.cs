using Inventec.Core;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaNational.Get.Ev;
using SDA.MANAGER.Core.SdaNational.Get.ListEv;

namespace SDA.MANAGER.Core.SdaNational.Get
{
    /// <summary>
    /// Picks the read by the type of the data: an id reads one record, a filter query a list. Any
    /// other data reads nothing.
    /// </summary>
    class SdaNationalGet : BeanObjectBase, IDelegacyT
    {
        object entity;

        internal SdaNationalGet(CommonParam param, object data)
            : base(param)
        {
            entity = data;
        }

        public T Execute<T>()
        {
            if (entity is long)
            {
                ISdaNationalGetEv behavior = new SdaNationalGetEvBehaviorById(param, (long)entity);
                return (T)(object)behavior.Run();
            }
            if (entity is SdaNationalFilterQuery)
            {
                ISdaNationalGetListEv behavior = new SdaNationalGetListEvBehaviorByFilterQuery(param, (SdaNationalFilterQuery)entity);
                return (T)(object)behavior.Run();
            }
            return default(T);
        }
    }
}
