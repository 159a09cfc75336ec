using Inventec.Core;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaCommune.Get.Ev;
using SDA.MANAGER.Core.SdaCommune.Get.ListEv;

namespace SDA.MANAGER.Core.SdaCommune.Get
{
    /// <summary>
    /// Picks the read by the type of the data: an id reads one record, a filter query a list. Any
    /// other data reads nothing.
    /// </summary>
    class SdaCommuneGet : BeanObjectBase, IDelegacyT
    {
        object entity;

        internal SdaCommuneGet(CommonParam param, object data)
            : base(param)
        {
            entity = data;
        }

        public T Execute<T>()
        {
            if (entity is long)
            {
                ISdaCommuneGetEv behavior = new SdaCommuneGetEvBehaviorById(param, (long)entity);
                return (T)(object)behavior.Run();
            }
            if (entity is SdaCommuneFilterQuery)
            {
                ISdaCommuneGetListEv behavior = new SdaCommuneGetListEvBehaviorByFilterQuery(param, (SdaCommuneFilterQuery)entity);
                return (T)(object)behavior.Run();
            }
            return default(T);
        }
    }
}
