using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;

namespace SDA.MANAGER.Core.SdaEthnic.Delete
{
    /// <summary>
    /// Runs the delete behaviour for an SDA_ETHNIC; any other data changes nothing.
    /// </summary>
    class SdaEthnicDelete : BeanObjectBase, IDelegacy
    {
        object entity;

        internal SdaEthnicDelete(CommonParam param, object data)
            : base(param)
        {
            entity = data;
        }

        public bool Execute()
        {
            if (entity is SDA_ETHNIC)
            {
                ISdaEthnicDelete behavior = new SdaEthnicDeleteBehaviorEv(param, (SDA_ETHNIC)entity);
                return behavior.Run();
            }
            return false;
        }
    }
}
