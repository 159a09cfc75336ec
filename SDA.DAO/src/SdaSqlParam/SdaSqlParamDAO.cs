using Inventec.Common.Logging;
using Inventec.Common.Repository;
using Inventec.Core;
using SDA.DAO.StagingObject;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;

namespace SDA.DAO.SdaSqlParam
{
    /// <summary>
    /// Facade over the sql param reads that the manager layer calls; each logs its inputs, then
    /// delegates, and reports a failure as an empty or null result.
    /// </summary>
    public class SdaSqlParamDAO : EntityBase
    {
        private SdaSqlParamGet GetWorker
        {
            get
            {
                return (SdaSqlParamGet)Worker.Get<SdaSqlParamGet>();
            }
        }
        public SDA_SQL_PARAM GetById(long id, SdaSqlParamSO search)
        {
            SDA_SQL_PARAM result = null;
            try
            {
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => id), id) + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
            }
            try
            {
                result = GetWorker.GetById(id, search);
            }
            catch (Exception ex1)
            {
                LogSystem.Error(ex1);
                result = null;
                // A null result is ambiguous: it means either no row with this id or a failed
                // lookup; only the log tells them apart.
                LogInOut();
            }
            return result;
        }
    }
}
