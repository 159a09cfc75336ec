/*
 * Reads one SDA_SQL record by ID through the shared DAO worker. An exception is logged, sets
 * param.HasException and yields null, so the flag, not the null, is what marks a failed read.
 */
using Inventec.Core;
using SDA.DAO.StagingObject;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;
using System;

namespace SDA.MANAGER.Core.SdaSql.Get.Ev
{
    class SdaSqlGetEvBehaviorById : BeanObjectBase, ISdaSqlGetEv
    {
        long id;

        internal SdaSqlGetEvBehaviorById(CommonParam param, long filter)
            : base(param)
        {
            id = filter;
        }

        SDA_SQL ISdaSqlGetEv.Run()
        {
            try
            {
                return DAOWorker.SdaSqlDAO.GetById(id, new SdaSqlSO());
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
