using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;

namespace SDA.MANAGER.Core.SdaDistrict.Delete
{
    /// <summary>
    /// Runs the delete behaviour for an SDA_DISTRICT; any other data changes nothing.
    /// </summary>
    class SdaDistrictDelete : BeanObjectBase, IDelegacy
    {
        object entity;

        internal SdaDistrictDelete(CommonParam param, object data)
            : base(param)
        {
            entity = data;
        }

        public bool Execute()
        {
            if (entity is SDA_DISTRICT)
            {
                ISdaDistrictDelete behavior = new SdaDistrictDeleteBehaviorEv(param, (SDA_DISTRICT)entity);
                return behavior.Run();
            }
            return false;
        }
    }
}
