using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;

namespace SDA.MANAGER.Core.SdaDistrict.Lock
{
    /// <summary>
    /// Runs the lock change behaviour for an SDA_DISTRICT; any other data changes nothing.
    /// </summary>
    class SdaDistrictChangeLock : BeanObjectBase, IDelegacy
    {
        object entity;

        internal SdaDistrictChangeLock(CommonParam param, object data)
            : base(param)
        {
            entity = data;
        }

        public bool Execute()
        {
            if (entity is SDA_DISTRICT)
            {
                ISdaDistrictChangeLock behavior = new SdaDistrictChangeLockBehaviorEv(param, (SDA_DISTRICT)entity);
                return behavior.Run();
            }
            return false;
        }
    }
}
