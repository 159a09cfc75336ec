using Inventec.Core;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaSqlParam.Get.Ev;

namespace SDA.MANAGER.Core.SdaSqlParam.Get
{
    /// <summary>
    /// Picks the read by the type of the data: an id reads one record. Any other data reads
    /// nothing.
    /// </summary>
    class SdaSqlParamGet : BeanObjectBase, IDelegacyT
    {
        object entity;

        internal SdaSqlParamGet(CommonParam param, object data)
            : base(param)
        {
            entity = data;
        }

        public T Execute<T>()
        {
            if (entity is long)
            {
                ISdaSqlParamGetEv behavior = new SdaSqlParamGetEvBehaviorById(param, (long)entity);
                return (T)(object)behavior.Run();
            }
            return default(T);
        }
    }
}
