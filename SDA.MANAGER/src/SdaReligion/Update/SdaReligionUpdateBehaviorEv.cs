/*
 * Runs four checks and then the save, joined by && so that the first false stops the chain and
 * Update is never reached: the data is valid, a row with this ID exists, that row is unlocked, and
 * no other row holds the code.
 */
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.Check;

namespace SDA.MANAGER.Core.SdaReligion.Update
{
    /// <summary>
    /// Saves a religion that exists, is not locked and keeps a code no other religion has.
    /// </summary>
    class SdaReligionUpdateBehaviorEv : BeanObjectBase, ISdaReligionUpdate
    {
        SDA_RELIGION entity;

        internal SdaReligionUpdateBehaviorEv(CommonParam param, SDA_RELIGION data)
            : base(param)
        {
            entity = data;
        }

        bool ISdaReligionUpdate.Run()
        {
            // Passed by ref to the ID check, and then to the lock check in place of the incoming
            // entity.
            SDA_RELIGION raw = null;
            return SdaReligionCheckVerifyValidData.Verify(param, entity)
                && SdaReligionCheckVerifyId.Verify(param, entity.ID, ref raw)
                && SdaReligionCheckVerifyIsUnlock.Verify(param, raw)
                && SdaReligionCheckVerifyExistsCode.Verify(param, entity.RELIGION_CODE, entity.ID)
                && DAOWorker.SdaReligionDAO.Update(entity);
        }
    }
}
