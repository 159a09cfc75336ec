using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.Check;

namespace SDA.MANAGER.Core.SdaDistrict.Create
{
    /// <summary>
    /// Stores a new district once its data is valid and its code is free.
    /// </summary>
    class SdaDistrictCreateBehaviorEv : BeanObjectBase, ISdaDistrictCreate
    {
        SDA_DISTRICT entity;

        internal SdaDistrictCreateBehaviorEv(CommonParam param, SDA_DISTRICT data)
            : base(param)
        {
            entity = data;
        }

        bool ISdaDistrictCreate.Run()
        {
            return SdaDistrictCheckVerifyValidData.Verify(param, entity)
                && SdaDistrictCheckVerifyExistsCode.Verify(param, entity.DISTRICT_CODE, null)
                && DAOWorker.SdaDistrictDAO.Create(entity);
        }
    }
}
