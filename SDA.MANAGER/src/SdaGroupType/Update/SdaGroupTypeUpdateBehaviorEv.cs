using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.Check;

namespace SDA.MANAGER.Core.SdaGroupType.Update
{
    /// <summary>
    /// Saves a group type that exists and keeps a code no other group type has.
    /// </summary>
    class SdaGroupTypeUpdateBehaviorEv : BeanObjectBase, ISdaGroupTypeUpdate
    {
        SDA_GROUP_TYPE entity;

        internal SdaGroupTypeUpdateBehaviorEv(CommonParam param, SDA_GROUP_TYPE data)
            : base(param)
        {
            entity = data;
        }

        bool ISdaGroupTypeUpdate.Run()
        {
            SDA_GROUP_TYPE raw = null;
            return SdaGroupTypeCheckVerifyId.Verify(param, entity.ID, ref raw)
                && SdaGroupTypeCheckVerifyExistsCode.Verify(param, entity.GROUP_TYPE_CODE, entity.ID)
                && DAOWorker.SdaGroupTypeDAO.Update(entity);
        }
    }
}
