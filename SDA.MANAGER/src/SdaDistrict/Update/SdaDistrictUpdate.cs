using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;

namespace SDA.MANAGER.Core.SdaDistrict.Update
{
    /// <summary>
    /// Runs the update behaviour for an SDA_DISTRICT; any other data changes nothing.
    /// </summary>
    class SdaDistrictUpdate : BeanObjectBase, IDelegacy
    {
        object entity;

        internal SdaDistrictUpdate(CommonParam param, object data)
            : base(param)
        {
            entity = data;
        }

        public bool Execute()
        {
            if (entity is SDA_DISTRICT)
            {
                ISdaDistrictUpdate behavior = new SdaDistrictUpdateBehaviorEv(param, (SDA_DISTRICT)entity);
                return behavior.Run();
            }
            return false;
        }
    }
}
