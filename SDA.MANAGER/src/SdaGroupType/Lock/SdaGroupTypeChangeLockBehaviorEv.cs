/*
 * Toggles the lock state of a stored group type and copies the new state back to the caller's
 * object.
 */
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.Check;

namespace SDA.MANAGER.Core.SdaGroupType.Lock
{
    /// <summary>
    /// Flips the stored record between active (1) and locked (0); the caller's object gets the new state.
    /// </summary>
    class SdaGroupTypeChangeLockBehaviorEv : BeanObjectBase, ISdaGroupTypeChangeLock
    {
        SDA_GROUP_TYPE entity;

        internal SdaGroupTypeChangeLockBehaviorEv(CommonParam param, SDA_GROUP_TYPE data)
            : base(param)
        {
            entity = data;
        }

        bool ISdaGroupTypeChangeLock.Run()
        {
            SDA_GROUP_TYPE raw = null;
            if (!SdaGroupTypeCheckVerifyId.Verify(param, entity.ID, ref raw))
                return false;
            // Any value other than 1 counts as locked and becomes 1: 1 gives 0, 0 gives 1, and 2
            // gives 1.
            raw.IS_ACTIVE = (short)(raw.IS_ACTIVE == 1 ? 0 : 1);
            if (!DAOWorker.SdaGroupTypeDAO.Update(raw))
                return false;
            // Runs only after a successful update, so on failure the caller's object keeps its old
            // state.
            entity.IS_ACTIVE = raw.IS_ACTIVE;
            return true;
        }
    }
}
