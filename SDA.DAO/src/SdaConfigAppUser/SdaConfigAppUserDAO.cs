/*
 * Public entry point for config app user reads. Each method records its inputs as a trace string,
 * delegates to the internal get worker, and writes the in/out log only when the call failed.
 * Failures come back as an empty list with param.HasException set, rather than as exceptions.
 */
using Inventec.Common.Logging;
using Inventec.Common.Repository;
using Inventec.Core;
using SDA.DAO.StagingObject;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;

namespace SDA.DAO.SdaConfigAppUser
{
    /// <summary>
    /// Facade over the config app user reads that the manager layer calls; each logs its inputs, then
    /// delegates, and reports a failure as an empty or null result.
    /// </summary>
    public class SdaConfigAppUserDAO : EntityBase
    {
        /// <summary>
        /// The worker is fetched from Worker on every access instead of being held in a field.
        /// </summary>
        private SdaConfigAppUserGet GetWorker
        {
            get
            {
                return (SdaConfigAppUserGet)Worker.Get<SdaConfigAppUserGet>();
            }
        }
        public List<SDA_CONFIG_APP_USER> Get(SdaConfigAppUserSO search, CommonParam param)
        {
            List<SDA_CONFIG_APP_USER> result = new List<SDA_CONFIG_APP_USER>();
            try
            {
                // Building the trace has its own try so that a logging failure cannot stop the
                // query.
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => param), param) + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
            }
            try
            {
                result = GetWorker.Get(search, param);
            }
            catch (Exception ex1)
            {
                param.HasException = true;
                LogSystem.Error(ex1);
                result.Clear();
            }
            // The worker's own catch also sets HasException, so this log covers failures inside
            // the query as well as exceptions caught here.
            if (param.HasException)
                LogInOut();
            return result;
        }

        public List<V_SDA_CONFIG_APP_USER> GetView(SdaConfigAppUserSO search, CommonParam param)
        {
            List<V_SDA_CONFIG_APP_USER> result = new List<V_SDA_CONFIG_APP_USER>();
            try
            {
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => param), param) + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
            }
            try
            {
                // Follows the same flow as Get, but reads the view through its own expression
                // list.
                result = GetWorker.GetView(search, param);
            }
            catch (Exception ex1)
            {
                param.HasException = true;
                LogSystem.Error(ex1);
                result.Clear();
            }
            if (param.HasException)
                LogInOut();
            return result;
        }
    }
}
