/*
 * Deletes an ethnic by ID: the stored copy is read and checked to be unlocked, and that stored
 * copy is what Truncate removes. The caller's object supplies only the ID, and each step runs only
 * if the one before it returned true.
 */
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.Check;

namespace SDA.MANAGER.Core.SdaEthnic.Delete
{
    /// <summary>
    /// Removes a ethnic that exists and is not locked.
    /// </summary>
    class SdaEthnicDeleteBehaviorEv : BeanObjectBase, ISdaEthnicDelete
    {
        SDA_ETHNIC entity;

        internal SdaEthnicDeleteBehaviorEv(CommonParam param, SDA_ETHNIC data)
            : base(param)
        {
            entity = data;
        }

        bool ISdaEthnicDelete.Run()
        {
            SDA_ETHNIC raw = null;
            return SdaEthnicCheckVerifyId.Verify(param, entity.ID, ref raw)
                && SdaEthnicCheckVerifyIsUnlock.Verify(param, raw)
                && DAOWorker.SdaEthnicDAO.Truncate(raw);
        }
    }
}
