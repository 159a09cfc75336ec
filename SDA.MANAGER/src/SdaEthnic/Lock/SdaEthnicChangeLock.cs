using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;

namespace SDA.MANAGER.Core.SdaEthnic.Lock
{
    /// <summary>
    /// Runs the lock change behaviour for an SDA_ETHNIC; any other data changes nothing.
    /// </summary>
    class SdaEthnicChangeLock : BeanObjectBase, IDelegacy
    {
        object entity;

        internal SdaEthnicChangeLock(CommonParam param, object data)
            : base(param)
        {
            entity = data;
        }

        public bool Execute()
        {
            if (entity is SDA_ETHNIC)
            {
                ISdaEthnicChangeLock behavior = new SdaEthnicChangeLockBehaviorEv(param, (SDA_ETHNIC)entity);
                return behavior.Run();
            }
            return false;
        }
    }
}
