/*
 * Gives callers the metadata reads. Each method records its inputs in the inherited Input, then
 * delegates to a SdaMetadataGet obtained through Worker.Get. The list read sets HasException on
 * the shared CommonParam when the worker throws, and it writes the in/out log whenever that flag
 * is set. The single read writes that log only when the worker throws.
 */
using Inventec.Common.Logging;
using Inventec.Common.Repository;
using Inventec.Core;
using SDA.DAO.StagingObject;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;

namespace SDA.DAO.SdaMetadata
{
    /// <summary>
    /// Facade over the metadata reads that the manager layer calls; each logs its inputs, then
    /// delegates, and reports a failure as an empty or null result.
    /// </summary>
    public class SdaMetadataDAO : EntityBase
    {
        private SdaMetadataGet GetWorker
        {
            get
            {
                // Worker.Get is called again each time this property is read.
                return (SdaMetadataGet)Worker.Get<SdaMetadataGet>();
            }
        }
        public List<SDA_METADATA> Get(SdaMetadataSO search, CommonParam param)
        {
            List<SDA_METADATA> result = new List<SDA_METADATA>();
            try
            {
                // Tracing the inputs sits in its own try, so a failure while tracing them is
                // logged and the query still runs.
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
                // HasException reaches the caller through param. The check below also fires when
                // the worker set the flag in its own catch without throwing.
                param.HasException = true;
                LogSystem.Error(ex1);
                result.Clear();
            }
            if (param.HasException)
                LogInOut();
            return result;
        }
        public SDA_METADATA GetById(long id, SdaMetadataSO search)
        {
            SDA_METADATA result = null;
            try
            {
                // Input is filled before the query so that LogInOut can report it if the call
                // fails.
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => id), id) + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
            }
            try
            {
                // This path has no CommonParam, so a failure is visible only as a null result and
                // the log entry.
                result = GetWorker.GetById(id, search);
            }
            catch (Exception ex1)
            {
                LogSystem.Error(ex1);
                result = null;
                LogInOut();
            }
            return result;
        }
    }
}
