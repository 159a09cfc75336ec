/*
 * Sends a delete request to SdaGroupTypeDeleteBehaviorEv when the data is an SDA_GROUP_TYPE and
 * returns that behaviour's result.
 */
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;

namespace SDA.MANAGER.Core.SdaGroupType.Delete
{
    /// <summary>
    /// Runs the delete behaviour for an SDA_GROUP_TYPE; any other data changes nothing.
    /// </summary>
    class SdaGroupTypeDelete : BeanObjectBase, IDelegacy
    {
        object entity;

        internal SdaGroupTypeDelete(CommonParam param, object data)
            : base(param)
        {
            entity = data;
        }

        public bool Execute()
        {
            if (entity is SDA_GROUP_TYPE)
            {
                ISdaGroupTypeDelete behavior = new SdaGroupTypeDeleteBehaviorEv(param, (SDA_GROUP_TYPE)entity);
                return behavior.Run();
            }
            // Null fails the type test too, so false comes back without any delete being tried.
            return false;
        }
    }
}
