/*
 * Deletes a group type by id, working on the stored copy that the id check loads.
 */
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.Check;

namespace SDA.MANAGER.Core.SdaGroupType.Delete
{
    /// <summary>
    /// Removes a group type that exists.
    /// </summary>
    class SdaGroupTypeDeleteBehaviorEv : BeanObjectBase, ISdaGroupTypeDelete
    {
        SDA_GROUP_TYPE entity;

        internal SdaGroupTypeDeleteBehaviorEv(CommonParam param, SDA_GROUP_TYPE data)
            : base(param)
        {
            entity = data;
        }

        bool ISdaGroupTypeDelete.Run()
        {
            SDA_GROUP_TYPE raw = null;
            // Verify fills raw through ref. Truncate gets that stored record, not the caller's
            // object, and runs only if Verify returned true.
            return SdaGroupTypeCheckVerifyId.Verify(param, entity.ID, ref raw)
                && DAOWorker.SdaGroupTypeDAO.Truncate(raw);
        }
    }
}
