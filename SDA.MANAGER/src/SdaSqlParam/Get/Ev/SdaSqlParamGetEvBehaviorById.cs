/*
 * Reads one SDA_SQL_PARAM record by ID through the shared DAO worker. An exception is logged and
 * returns null with param.HasException set, so callers check the flag to tell a failed read from
 * an empty result.
 */
using Inventec.Core;
using SDA.DAO.StagingObject;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;
using System;

namespace SDA.MANAGER.Core.SdaSqlParam.Get.Ev
{
    class SdaSqlParamGetEvBehaviorById : BeanObjectBase, ISdaSqlParamGetEv
    {
        long id;

        internal SdaSqlParamGetEvBehaviorById(CommonParam param, long filter)
            : base(param)
        {
            id = filter;
        }

        SDA_SQL_PARAM ISdaSqlParamGetEv.Run()
        {
            try
            {
                return DAOWorker.SdaSqlParamDAO.GetById(id, new SdaSqlParamSO());
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
                param.HasException = true;
                return null;
            }
        }
    }
}
