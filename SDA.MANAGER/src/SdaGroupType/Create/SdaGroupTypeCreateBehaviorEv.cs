/*
 * Creates a group type only after its code has passed the existence check.
 */
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.Check;

namespace SDA.MANAGER.Core.SdaGroupType.Create
{
    /// <summary>
    /// Stores a new group type once its code is free.
    /// </summary>
    class SdaGroupTypeCreateBehaviorEv : BeanObjectBase, ISdaGroupTypeCreate
    {
        SDA_GROUP_TYPE entity;

        internal SdaGroupTypeCreateBehaviorEv(CommonParam param, SDA_GROUP_TYPE data)
            : base(param)
        {
            entity = data;
        }

        bool ISdaGroupTypeCreate.Run()
        {
            // Update passes its own id to this check; create passes null instead. && skips the DAO
            // call when the check fails, so nothing is stored.
            return SdaGroupTypeCheckVerifyExistsCode.Verify(param, entity.GROUP_TYPE_CODE, null)
                && DAOWorker.SdaGroupTypeDAO.Create(entity);
        }
    }
}
