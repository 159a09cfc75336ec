/*
 * Sends an update request to SdaGroupTypeUpdateBehaviorEv when the data is an SDA_GROUP_TYPE and
 * returns that behaviour's result.
 */
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;

namespace SDA.MANAGER.Core.SdaGroupType.Update
{
    /// <summary>
    /// Runs the update behaviour for an SDA_GROUP_TYPE; any other data changes nothing.
    /// </summary>
    class SdaGroupTypeUpdate : BeanObjectBase, IDelegacy
    {
        object entity;

        internal SdaGroupTypeUpdate(CommonParam param, object data)
            : base(param)
        {
            entity = data;
        }

        public bool Execute()
        {
            if (entity is SDA_GROUP_TYPE)
            {
                ISdaGroupTypeUpdate behavior = new SdaGroupTypeUpdateBehaviorEv(param, (SDA_GROUP_TYPE)entity);
                return behavior.Run();
            }
            // Null or data of another type gives false without touching the store.
            return false;
        }
    }
}
