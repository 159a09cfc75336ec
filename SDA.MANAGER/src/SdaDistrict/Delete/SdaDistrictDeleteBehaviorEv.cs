/*
 * Deletes a district in three steps: it reloads the row by the given entity's ID, checks that the
 * stored row is unlocked, then truncates it. Each step runs only if the one before succeeded.
 */
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.Check;

namespace SDA.MANAGER.Core.SdaDistrict.Delete
{
    /// <summary>
    /// Removes a district that exists and is not locked.
    /// </summary>
    class SdaDistrictDeleteBehaviorEv : BeanObjectBase, ISdaDistrictDelete
    {
        SDA_DISTRICT entity;

        internal SdaDistrictDeleteBehaviorEv(CommonParam param, SDA_DISTRICT data)
            : base(param)
        {
            entity = data;
        }

        bool ISdaDistrictDelete.Run()
        {
            // Filled by the id check, so the stored row rather than the caller's entity is checked
            // and removed.
            SDA_DISTRICT raw = null;
            return SdaDistrictCheckVerifyId.Verify(param, entity.ID, ref raw)
                && SdaDistrictCheckVerifyIsUnlock.Verify(param, raw)
                && DAOWorker.SdaDistrictDAO.Truncate(raw);
        }
    }
}
