/*
 * Toggles a district's active flag on the stored copy read by the caller's ID, not on the caller's
 * object. Any other field the caller changed is never written here. The caller's flag is updated
 * only after the write succeeds.
 */
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.Check;

namespace SDA.MANAGER.Core.SdaDistrict.Lock
{
    /// <summary>
    /// Flips the stored record between active (1) and locked (0); the caller's object gets the new state.
    /// </summary>
    class SdaDistrictChangeLockBehaviorEv : BeanObjectBase, ISdaDistrictChangeLock
    {
        SDA_DISTRICT entity;

        internal SdaDistrictChangeLockBehaviorEv(CommonParam param, SDA_DISTRICT data)
            : base(param)
        {
            entity = data;
        }

        bool ISdaDistrictChangeLock.Run()
        {
            SDA_DISTRICT raw = null;
            if (!SdaDistrictCheckVerifyId.Verify(param, entity.ID, ref raw))
                return false;
            // Only exactly 1 becomes 0; 0 or any other value becomes 1.
            raw.IS_ACTIVE = (short)(raw.IS_ACTIVE == 1 ? 0 : 1);
            if (!DAOWorker.SdaDistrictDAO.Update(raw))
                return false;
            entity.IS_ACTIVE = raw.IS_ACTIVE;
            return true;
        }
    }
}
