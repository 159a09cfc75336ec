/*
 * Reads one SDA_CONFIG by its id through the config DAO with a fresh SdaConfigSO. The id is fixed
 * at construction, and a failure is logged and marked on the shared param instead of thrown.
 */
using Inventec.Core;
using SDA.DAO.StagingObject;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;
using System;

namespace SDA.MANAGER.Core.SdaConfig.Get.Ev
{
    class SdaConfigGetEvBehaviorById : BeanObjectBase, ISdaConfigGetEv
    {
        long id;

        internal SdaConfigGetEvBehaviorById(CommonParam param, long filter)
            : base(param)
        {
            id = filter;
        }

        SDA_CONFIG ISdaConfigGetEv.Run()
        {
            try
            {
                return DAOWorker.SdaConfigDAO.GetById(id, new SdaConfigSO());
            }
            catch (Exception ex)
            {
                // Null alone does not say why nothing came back; the HasException flag on the
                // shared param marks a failed read.
                Inventec.Common.Logging.LogSystem.Error(ex);
                param.HasException = true;
                return null;
            }
        }
    }
}
