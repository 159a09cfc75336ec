using Inventec.Core;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaReligion.Get.Ev;
using SDA.MANAGER.Core.SdaReligion.Get.ListEv;

namespace SDA.MANAGER.Core.SdaReligion.Get
{
    /// <summary>
    /// Picks the read by the type of the data: an id reads one record, a filter query a list. Any
    /// other data reads nothing.
    /// </summary>
    class SdaReligionGet : BeanObjectBase, IDelegacyT
    {
        object entity;

        internal SdaReligionGet(CommonParam param, object data)
            : base(param)
        {
            entity = data;
        }

        public T Execute<T>()
        {
            if (entity is long)
            {
                ISdaReligionGetEv behavior = new SdaReligionGetEvBehaviorById(param, (long)entity);
                return (T)(object)behavior.Run();
            }
            if (entity is SdaReligionFilterQuery)
            {
                ISdaReligionGetListEv behavior = new SdaReligionGetListEvBehaviorByFilterQuery(param, (SdaReligionFilterQuery)entity);
                return (T)(object)behavior.Run();
            }
            return default(T);
        }
    }
}
