using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.Check;

namespace SDA.MANAGER.Core.SdaReligion.Create
{
    /// <summary>
    /// Stores a new religion once its data is valid and its code is free.
    /// </summary>
    class SdaReligionCreateBehaviorEv : BeanObjectBase, ISdaReligionCreate
    {
        SDA_RELIGION entity;

        internal SdaReligionCreateBehaviorEv(CommonParam param, SDA_RELIGION data)
            : base(param)
        {
            entity = data;
        }

        bool ISdaReligionCreate.Run()
        {
            return SdaReligionCheckVerifyValidData.Verify(param, entity)
                && SdaReligionCheckVerifyExistsCode.Verify(param, entity.RELIGION_CODE, null)
                && DAOWorker.SdaReligionDAO.Create(entity);
        }
    }
}
