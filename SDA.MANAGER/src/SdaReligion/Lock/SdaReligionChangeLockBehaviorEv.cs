/*
 * Toggles a religion's IS_ACTIVE by loading the stored record for the caller's ID, flipping the
 * value, and saving it through the DAO.
 */
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.Check;

namespace SDA.MANAGER.Core.SdaReligion.Lock
{
    /// <summary>
    /// Flips the stored record between active (1) and locked (0); the caller's object gets the new state.
    /// </summary>
    class SdaReligionChangeLockBehaviorEv : BeanObjectBase, ISdaReligionChangeLock
    {
        SDA_RELIGION entity;

        internal SdaReligionChangeLockBehaviorEv(CommonParam param, SDA_RELIGION data)
            : base(param)
        {
            entity = data;
        }

        bool ISdaReligionChangeLock.Run()
        {
            SDA_RELIGION raw = null;
            // A failed ID check returns at once, before raw is touched.
            if (!SdaReligionCheckVerifyId.Verify(param, entity.ID, ref raw))
                return false;
            // Any value other than 1 becomes 1: 1 gives 0, 0 gives 1, and 2 gives 1.
            raw.IS_ACTIVE = (short)(raw.IS_ACTIVE == 1 ? 0 : 1);
            if (!DAOWorker.SdaReligionDAO.Update(raw))
                return false;
            // Copied only after the save succeeds, so a failed update leaves the caller's object
            // as it was.
            entity.IS_ACTIVE = raw.IS_ACTIVE;
            return true;
        }
    }
}
