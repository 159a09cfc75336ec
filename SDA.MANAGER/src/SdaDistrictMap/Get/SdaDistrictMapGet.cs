using Inventec.Core;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaDistrictMap.Get.Ev;
using SDA.MANAGER.Core.SdaDistrictMap.Get.ListEv;

namespace SDA.MANAGER.Core.SdaDistrictMap.Get
{
    /// <summary>
    /// Picks the read by the type of the data: an id reads one record, a filter query a list. Any
    /// other data reads nothing.
    /// </summary>
    class SdaDistrictMapGet : BeanObjectBase, IDelegacyT
    {
        object entity;

        internal SdaDistrictMapGet(CommonParam param, object data)
            : base(param)
        {
            entity = data;
        }

        public T Execute<T>()
        {
            if (entity is long)
            {
                ISdaDistrictMapGetEv behavior = new SdaDistrictMapGetEvBehaviorById(param, (long)entity);
                return (T)(object)behavior.Run();
            }
            if (entity is SdaDistrictMapFilterQuery)
            {
                ISdaDistrictMapGetListEv behavior = new SdaDistrictMapGetListEvBehaviorByFilterQuery(param, (SdaDistrictMapFilterQuery)entity);
                return (T)(object)behavior.Run();
            }
            return default(T);
        }
    }
}
