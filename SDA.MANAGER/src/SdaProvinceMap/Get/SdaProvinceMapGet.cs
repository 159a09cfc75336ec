using Inventec.Core;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaProvinceMap.Get.Ev;
using SDA.MANAGER.Core.SdaProvinceMap.Get.ListEv;

namespace SDA.MANAGER.Core.SdaProvinceMap.Get
{
    /// <summary>
    /// Picks the read by the type of the data: an id reads one record, a filter query a list. Any
    /// other data reads nothing.
    /// </summary>
    class SdaProvinceMapGet : BeanObjectBase, IDelegacyT
    {
        object entity;

        internal SdaProvinceMapGet(CommonParam param, object data)
            : base(param)
        {
            entity = data;
        }

        public T Execute<T>()
        {
            if (entity is long)
            {
                ISdaProvinceMapGetEv behavior = new SdaProvinceMapGetEvBehaviorById(param, (long)entity);
                return (T)(object)behavior.Run();
            }
            if (entity is SdaProvinceMapFilterQuery)
            {
                ISdaProvinceMapGetListEv behavior = new SdaProvinceMapGetListEvBehaviorByFilterQuery(param, (SdaProvinceMapFilterQuery)entity);
                return (T)(object)behavior.Run();
            }
            return default(T);
        }
    }
}
