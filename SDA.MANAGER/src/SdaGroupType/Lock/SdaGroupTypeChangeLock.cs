using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;

namespace SDA.MANAGER.Core.SdaGroupType.Lock
{
    /// <summary>
    /// Runs the lock change behaviour for an SDA_GROUP_TYPE; any other data changes nothing.
    /// </summary>
    class SdaGroupTypeChangeLock : BeanObjectBase, IDelegacy
    {
        object entity;

        internal SdaGroupTypeChangeLock(CommonParam param, object data)
            : base(param)
        {
            entity = data;
        }

        public bool Execute()
        {
            if (entity is SDA_GROUP_TYPE)
            {
                ISdaGroupTypeChangeLock behavior = new SdaGroupTypeChangeLockBehaviorEv(param, (SDA_GROUP_TYPE)entity);
                return behavior.Run();
            }
            return false;
        }
    }
}
