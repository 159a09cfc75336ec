/*
 * Updates an ethnic through checks joined by &&, each running only if every check before it
 * returned true, with the write last. The stored copy read by ID serves only the lock check; the
 * caller's object is what gets written.
 */
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.Check;

namespace SDA.MANAGER.Core.SdaEthnic.Update
{
    /// <summary>
    /// Saves a ethnic that exists, is not locked and keeps a code no other ethnic has.
    /// </summary>
    class SdaEthnicUpdateBehaviorEv : BeanObjectBase, ISdaEthnicUpdate
    {
        SDA_ETHNIC entity;

        internal SdaEthnicUpdateBehaviorEv(CommonParam param, SDA_ETHNIC data)
            : base(param)
        {
            entity = data;
        }

        bool ISdaEthnicUpdate.Run()
        {
            SDA_ETHNIC raw = null;
            // The code check is given entity.ID, where create passes null.
            return SdaEthnicCheckVerifyValidData.Verify(param, entity)
                && SdaEthnicCheckVerifyId.Verify(param, entity.ID, ref raw)
                && SdaEthnicCheckVerifyIsUnlock.Verify(param, raw)
                && SdaEthnicCheckVerifyExistsCode.Verify(param, entity.ETHNIC_CODE, entity.ID)
                && DAOWorker.SdaEthnicDAO.Update(entity);
        }
    }
}
