using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;

namespace SDA.MANAGER.Core.SdaDistrict.Create
{
    /// <summary>
    /// Runs the create behaviour for an SDA_DISTRICT; any other data changes nothing.
    /// </summary>
    class SdaDistrictCreate : BeanObjectBase, IDelegacy
    {
        object entity;

        internal SdaDistrictCreate(CommonParam param, object data)
            : base(param)
        {
            entity = data;
        }

        public bool Execute()
        {
            if (entity is SDA_DISTRICT)
            {
                ISdaDistrictCreate behavior = new SdaDistrictCreateBehaviorEv(param, (SDA_DISTRICT)entity);
                return behavior.Run();
            }
            return false;
        }
    }
}
