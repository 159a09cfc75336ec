/*
 * Updates a district through checks joined by &&, so each step runs only when every earlier one
 * returned true, and the write comes last. The stored copy read by ID is used only for the lock
 * check; the caller's object is what gets written.
 */
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.Check;

namespace SDA.MANAGER.Core.SdaDistrict.Update
{
    /// <summary>
    /// Saves a district that exists, is not locked and keeps a code no other district has.
    /// </summary>
    class SdaDistrictUpdateBehaviorEv : BeanObjectBase, ISdaDistrictUpdate
    {
        SDA_DISTRICT entity;

        internal SdaDistrictUpdateBehaviorEv(CommonParam param, SDA_DISTRICT data)
            : base(param)
        {
            entity = data;
        }

        bool ISdaDistrictUpdate.Run()
        {
            SDA_DISTRICT raw = null;
            // The code check is given entity.ID, where the ethnic create path passes null.
            return SdaDistrictCheckVerifyValidData.Verify(param, entity)
                && SdaDistrictCheckVerifyId.Verify(param, entity.ID, ref raw)
                && SdaDistrictCheckVerifyIsUnlock.Verify(param, raw)
                && SdaDistrictCheckVerifyExistsCode.Verify(param, entity.DISTRICT_CODE, entity.ID)
                && DAOWorker.SdaDistrictDAO.Update(entity);
        }
    }
}
