using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.Check;

namespace SDA.MANAGER.Core.SdaEthnic.Create
{
    /// <summary>
    /// Stores a new ethnic once its data is valid and its code is free.
    /// </summary>
    class SdaEthnicCreateBehaviorEv : BeanObjectBase, ISdaEthnicCreate
    {
        SDA_ETHNIC entity;

        internal SdaEthnicCreateBehaviorEv(CommonParam param, SDA_ETHNIC data)
            : base(param)
        {
            entity = data;
        }

        bool ISdaEthnicCreate.Run()
        {
            return SdaEthnicCheckVerifyValidData.Verify(param, entity)
                && SdaEthnicCheckVerifyExistsCode.Verify(param, entity.ETHNIC_CODE, null)
                && DAOWorker.SdaEthnicDAO.Create(entity);
        }
    }
}
