using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;

namespace SDA.MANAGER.Core.SdaReligion.Lock
{
    /// <summary>
    /// Runs the lock change behaviour for an SDA_RELIGION; any other data changes nothing.
    /// </summary>
    class SdaReligionChangeLock : BeanObjectBase, IDelegacy
    {
        object entity;

        internal SdaReligionChangeLock(CommonParam param, object data)
            : base(param)
        {
            entity = data;
        }

        public bool Execute()
        {
            if (entity is SDA_RELIGION)
            {
                ISdaReligionChangeLock behavior = new SdaReligionChangeLockBehaviorEv(param, (SDA_RELIGION)entity);
                return behavior.Run();
            }
            return false;
        }
    }
}
