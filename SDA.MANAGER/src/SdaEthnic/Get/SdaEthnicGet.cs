using Inventec.Core;
using System.Collections.Generic;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaEthnic.Get.Ev;
using SDA.MANAGER.Core.SdaEthnic.Get.ListDynamic;
using SDA.MANAGER.Core.SdaEthnic.Get.ListEv;

namespace SDA.MANAGER.Core.SdaEthnic.Get
{
    /// <summary>
    /// Picks the read by the type of the data: an id reads one record, a filter query a list of
    /// records or, for GetDynamic, of plain objects. Any other data reads nothing.
    /// </summary>
    class SdaEthnicGet : BeanObjectBase, IDelegacyT
    {
        object entity;

        internal SdaEthnicGet(CommonParam param, object data)
            : base(param)
        {
            entity = data;
        }

        public T Execute<T>()
        {
            if (entity is long)
            {
                ISdaEthnicGetEv behavior = new SdaEthnicGetEvBehaviorById(param, (long)entity);
                return (T)(object)behavior.Run();
            }
            if (entity is SdaEthnicFilterQuery && typeof(T) == typeof(List<object>))
            {
                ISdaEthnicGetListDynamic behavior = new SdaEthnicGetListDynamicBehaviorByFilterQuery(param, (SdaEthnicFilterQuery)entity);
                return (T)(object)behavior.Run();
            }
            if (entity is SdaEthnicFilterQuery)
            {
                ISdaEthnicGetListEv behavior = new SdaEthnicGetListEvBehaviorByFilterQuery(param, (SdaEthnicFilterQuery)entity);
                return (T)(object)behavior.Run();
            }
            return default(T);
        }
    }
}
