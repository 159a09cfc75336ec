/*
 * Reads one event log by ID through the DAO with a new search object. An exception is logged, sets
 * param.HasException and returns null, so that flag is how a caller tells a failure from a null
 * read.
 */
using Inventec.Core;
using SDA.DAO.StagingObject;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;
using System;

namespace SDA.MANAGER.Core.SdaEventLog.Get.Ev
{
    class SdaEventLogGetEvBehaviorById : BeanObjectBase, ISdaEventLogGetEv
    {
        long id;

        internal SdaEventLogGetEvBehaviorById(CommonParam param, long filter)
            : base(param)
        {
            id = filter;
        }

        SDA_EVENT_LOG ISdaEventLogGetEv.Run()
        {
            try
            {
                return DAOWorker.SdaEventLogDAO.GetById(id, new SdaEventLogSO());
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
