/*
 * Toggles an ethnic's active flag on the stored copy read by ID. The caller's object only receives
 * the new flag, and only once the update succeeds; any other field the caller changed is not saved
 * here.
 */
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.Check;

namespace SDA.MANAGER.Core.SdaEthnic.Lock
{
    /// <summary>
    /// Flips the stored record between active (1) and locked (0); the caller's object gets the new state.
    /// </summary>
    class SdaEthnicChangeLockBehaviorEv : BeanObjectBase, ISdaEthnicChangeLock
    {
        SDA_ETHNIC entity;

        internal SdaEthnicChangeLockBehaviorEv(CommonParam param, SDA_ETHNIC data)
            : base(param)
        {
            entity = data;
        }

        bool ISdaEthnicChangeLock.Run()
        {
            SDA_ETHNIC raw = null;
            if (!SdaEthnicCheckVerifyId.Verify(param, entity.ID, ref raw))
                return false;
            // Only exactly 1 becomes 0; 0 or any other value becomes 1.
            raw.IS_ACTIVE = (short)(raw.IS_ACTIVE == 1 ? 0 : 1);
            if (!DAOWorker.SdaEthnicDAO.Update(raw))
                return false;
            entity.IS_ACTIVE = raw.IS_ACTIVE;
            return true;
        }
    }
}
