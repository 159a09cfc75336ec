using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;

namespace SDA.MANAGER.Core.SdaEthnic.Update
{
    /// <summary>
    /// Runs the update behaviour for an SDA_ETHNIC; any other data changes nothing.
    /// </summary>
    class SdaEthnicUpdate : BeanObjectBase, IDelegacy
    {
        object entity;

        internal SdaEthnicUpdate(CommonParam param, object data)
            : base(param)
        {
            entity = data;
        }

        public bool Execute()
        {
            if (entity is SDA_ETHNIC)
            {
                ISdaEthnicUpdate behavior = new SdaEthnicUpdateBehaviorEv(param, (SDA_ETHNIC)entity);
                return behavior.Run();
            }
            return false;
        }
    }
}
