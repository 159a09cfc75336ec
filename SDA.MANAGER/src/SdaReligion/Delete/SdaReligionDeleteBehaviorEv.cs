/*
 * Deletes a religion by loading the stored record for the caller's ID, checking that it is
 * unlocked, then truncating it through the DAO.
 */
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.Check;

namespace SDA.MANAGER.Core.SdaReligion.Delete
{
    /// <summary>
    /// Removes a religion that exists and is not locked.
    /// </summary>
    class SdaReligionDeleteBehaviorEv : BeanObjectBase, ISdaReligionDelete
    {
        SDA_RELIGION entity;

        internal SdaReligionDeleteBehaviorEv(CommonParam param, SDA_RELIGION data)
            : base(param)
        {
            entity = data;
        }

        bool ISdaReligionDelete.Run()
        {
            SDA_RELIGION raw = null;
            // Only entity.ID is read from the caller; the && chain stops at the first failed step,
            // and the ID check fills raw before the lock check uses it.
            return SdaReligionCheckVerifyId.Verify(param, entity.ID, ref raw)
                && SdaReligionCheckVerifyIsUnlock.Verify(param, raw)
                && DAOWorker.SdaReligionDAO.Truncate(raw);
        }
    }
}
