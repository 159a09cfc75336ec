/*
 * Reads one SDA_MODULE_FIELD by id for the get dispatcher. Exceptions are logged and turned into a
 * null result with HasException set on param.
 */
using Inventec.Core;
using SDA.DAO.StagingObject;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;
using System;

namespace SDA.MANAGER.Core.SdaModuleField.Get.Ev
{
    class SdaModuleFieldGetEvBehaviorById : BeanObjectBase, ISdaModuleFieldGetEv
    {
        long id;

        internal SdaModuleFieldGetEvBehaviorById(CommonParam param, long filter)
            : base(param)
        {
            id = filter;
        }

        SDA_MODULE_FIELD ISdaModuleFieldGetEv.Run()
        {
            try
            {
                return DAOWorker.SdaModuleFieldDAO.GetById(id, new SdaModuleFieldSO());
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
                // Only this flag tells an error apart from a plain null, since the return value is
                // null either way.
                param.HasException = true;
                return null;
            }
        }
    }
}
