using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;

namespace SDA.MANAGER.Core.SdaEthnic.Create
{
    /// <summary>
    /// Runs the create behaviour for an SDA_ETHNIC; any other data changes nothing.
    /// </summary>
    class SdaEthnicCreate : BeanObjectBase, IDelegacy
    {
        object entity;

        internal SdaEthnicCreate(CommonParam param, object data)
            : base(param)
        {
            entity = data;
        }

        public bool Execute()
        {
            if (entity is SDA_ETHNIC)
            {
                ISdaEthnicCreate behavior = new SdaEthnicCreateBehaviorEv(param, (SDA_ETHNIC)entity);
                return behavior.Run();
            }
            return false;
        }
    }
}
