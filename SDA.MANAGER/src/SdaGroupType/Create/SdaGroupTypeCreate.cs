/*
 * Sends a create request to SdaGroupTypeCreateBehaviorEv when the data is an SDA_GROUP_TYPE and
 * returns that behaviour's result.
 */
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;

namespace SDA.MANAGER.Core.SdaGroupType.Create
{
    /// <summary>
    /// Runs the create behaviour for an SDA_GROUP_TYPE; any other data changes nothing.
    /// </summary>
    class SdaGroupTypeCreate : BeanObjectBase, IDelegacy
    {
        object entity;

        internal SdaGroupTypeCreate(CommonParam param, object data)
            : base(param)
        {
            entity = data;
        }

        public bool Execute()
        {
            if (entity is SDA_GROUP_TYPE)
            {
                ISdaGroupTypeCreate behavior = new SdaGroupTypeCreateBehaviorEv(param, (SDA_GROUP_TYPE)entity);
                return behavior.Run();
            }
            // Null also fails the type test, so false here can mean a wrong type as well as a
            // failed create.
            return false;
        }
    }
}
