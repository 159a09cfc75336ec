using Inventec.Core;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaProvince.Get.Ev;
using SDA.MANAGER.Core.SdaProvince.Get.ListEv;

namespace SDA.MANAGER.Core.SdaProvince.Get
{
    /// <summary>
    /// Picks the read by the type of the data: an id reads one record, a filter query a list. Any
    /// other data reads nothing.
    /// </summary>
    class SdaProvinceGet : BeanObjectBase, IDelegacyT
    {
        object entity;

        internal SdaProvinceGet(CommonParam param, object data)
            : base(param)
        {
            entity = data;
        }

        public T Execute<T>()
        {
            if (entity is long)
            {
                ISdaProvinceGetEv behavior = new SdaProvinceGetEvBehaviorById(param, (long)entity);
                return (T)(object)behavior.Run();
            }
            if (entity is SdaProvinceFilterQuery)
            {
                ISdaProvinceGetListEv behavior = new SdaProvinceGetListEvBehaviorByFilterQuery(param, (SdaProvinceFilterQuery)entity);
                return (T)(object)behavior.Run();
            }
            return default(T);
        }
    }
}
