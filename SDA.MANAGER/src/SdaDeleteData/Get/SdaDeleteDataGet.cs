using Inventec.Core;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaDeleteData.Get.Ev;
using SDA.MANAGER.Core.SdaDeleteData.Get.ListEv;

namespace SDA.MANAGER.Core.SdaDeleteData.Get
{
    /// <summary>
    /// Picks the read by the type of the data: an id reads one record, a filter query a list. Any
    /// other data reads nothing.
    /// </summary>
    class SdaDeleteDataGet : BeanObjectBase, IDelegacyT
    {
        object entity;

        internal SdaDeleteDataGet(CommonParam param, object data)
            : base(param)
        {
            entity = data;
        }

        public T Execute<T>()
        {
            if (entity is long)
            {
                ISdaDeleteDataGetEv behavior = new SdaDeleteDataGetEvBehaviorById(param, (long)entity);
                return (T)(object)behavior.Run();
            }
            if (entity is SdaDeleteDataFilterQuery)
            {
                ISdaDeleteDataGetListEv behavior = new SdaDeleteDataGetListEvBehaviorByFilterQuery(param, (SdaDeleteDataFilterQuery)entity);
                return (T)(object)behavior.Run();
            }
            return default(T);
        }
    }
}
