/*
 * Wraps the district entity's create, update, delete, truncate, read and check operations behind
 * one facade. Each call is handed to a worker object obtained through Worker.Get. Every public
 * method first records its arguments in Input and then calls the worker. Writes and reads turn
 * worker exceptions into a logged error plus a default result: false for writes, an empty
 * collection or null for reads. The two check methods log and rethrow instead. When an operation
 * fails, LogInOut is called so the traced input is written out next to the failure.
 */
using Inventec.Common.Logging;
using System;
using System.Collections.Generic;
using Inventec.Core;
using System.Linq.Expressions;
using Inventec.Common.Repository;
using SDA.EFMODEL.DataModels;
using Inventec.Token.ResourceSystem;

namespace SDA.DAO.SdaDistrict
{
    /// <summary>
    /// Write methods return false rather than throwing, so callers must check the bool. Reads
    /// signal failure through the returned value and, for list and dictionary queries, also through
    /// CommonParam.HasException.
    /// </summary>
    public class SdaDistrictDAO : EntityBase
    {
        /// <summary>
        /// Resolved through Worker.Get on every access instead of being held in a field, then cast
        /// to the requested type. The other worker properties below follow the same pattern, each
        /// covering one group of operations.
        /// </summary>
        private SdaDistrictCreate CreateWorker
        {
            get
            {
                return (SdaDistrictCreate)Worker.Get<SdaDistrictCreate>();
            }
        }
        private SdaDistrictUpdate UpdateWorker
        {
            get
            {
                return (SdaDistrictUpdate)Worker.Get<SdaDistrictUpdate>();
            }
        }
        private SdaDistrictDelete DeleteWorker
        {
            get
            {
                return (SdaDistrictDelete)Worker.Get<SdaDistrictDelete>();
            }
        }
        private SdaDistrictTruncate TruncateWorker
        {
            get
            {
                return (SdaDistrictTruncate)Worker.Get<SdaDistrictTruncate>();
            }
        }
        private SdaDistrictGet GetWorker
        {
            get
            {
                return (SdaDistrictGet)Worker.Get<SdaDistrictGet>();
            }
        }
        private SdaDistrictCheck CheckWorker
        {
            get
            {
                return (SdaDistrictCheck)Worker.Get<SdaDistrictCheck>();
            }
        }
        
        /// <summary>
        /// Two separate try blocks keep a failure while tracing the argument from blocking the
        /// insert; a tracing error is only logged and the worker call still runs.
        /// </summary>
        public bool Create(SDA_DISTRICT data)
        {
            bool result = false;
            try
            {
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => data), data);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
            }
            try
            {
                result = CreateWorker.Create(data);
            }
            catch (Exception ex)
            {
                // Any exception from the worker ends as false, so a thrown error and a worker that
                // simply returns false look the same to the caller; only the log tells them apart.
                LogSystem.Error(ex);
                result = false;
            }
            if (!result)
            {
                // On failure the result and the input are traced into one string and passed to
                // LogInOut, so the log entry carries the record that was rejected.
                LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => data), data));
            }
            return result;
        }

        /// <summary>
        /// Same flow as Create, but the whole list goes to the worker in one call. The single bool
        /// reports on the batch as a whole, not per item, and the full list is traced on failure.
        /// </summary>
        public bool CreateList(List<SDA_DISTRICT> listData)
        {
            bool result = false;
            try
            {
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
            }
            try
            {
                result = CreateWorker.CreateList(listData);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                result = false;
            }
            if (!result)
            {
                LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData));
            }
            return result;
        }

        /// <summary>
        /// Mirrors Create step for step, only swapping in UpdateWorker.Update.
        /// </summary>
        public bool Update(SDA_DISTRICT data)
        {
            bool result = false;
            try
            {
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => data), data);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
            }
            try
            {
                result = UpdateWorker.Update(data);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                result = false;
            }
            if (!result)
            {
                LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => data), data));
            }
            return result;
        }

        /// <summary>
        /// Mirrors CreateList, passing the whole list to UpdateWorker.UpdateList and tracing all of
        /// it when the result is false.
        /// </summary>
        public bool UpdateList(List<SDA_DISTRICT> listData)
        {
            bool result = false;
            try
            {
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
            }
            try
            {
                result = UpdateWorker.UpdateList(listData);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                result = false;
            }
            if (!result)
            {
                LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData));
            }
            return result;
        }

        /// <summary>
        /// Same tracing and false-on-exception handling as Create, routed to DeleteWorker.Delete.
        /// </summary>
        public bool Delete(SDA_DISTRICT data)
        {
            bool result = false;
            try
            {
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => data), data);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
            }
            try
            {
                result = DeleteWorker.Delete(data);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                result = false;
            }
            if (!result)
            {
                LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => data), data));
            }
            return result;
        }

        /// <summary>
        /// Batch form of Delete; one bool covers the entire list.
        /// </summary>
        public bool DeleteList(List<SDA_DISTRICT> listData)
        {
            bool result = false;
            try
            {
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
            }
            try
            {
                result = DeleteWorker.DeleteList(listData);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                result = false;
            }
            if (!result)
            {
                LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData));
            }
            return result;
        }

        /// <summary>
        /// Takes a single record like Delete and passes it to TruncateWorker. Any difference in
        /// effect from Delete lies in the worker, not in this wrapper.
        /// </summary>
        public bool Truncate(SDA_DISTRICT data)
        {
            bool result = false;
            try
            {
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => data), data);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
            }
            try
            {
                result = TruncateWorker.Truncate(data);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                result = false;
            }
            if (!result)
            {
                LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => data), data));
            }
            return result;
        }

        /// <summary>
        /// Batch form of Truncate with the same failure tracing as the other list methods.
        /// </summary>
        public bool TruncateList(List<SDA_DISTRICT> listData)
        {
            bool result = false;
            try
            {
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
            }
            try
            {
                result = TruncateWorker.TruncateList(listData);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                result = false;
            }
            if (!result)
            {
                LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData));
            }
            return result;
        }

        /// <summary>
        /// The result starts as an empty list, so this method never returns null, even when the
        /// worker throws.
        /// </summary>
        public List<SDA.EFMODEL.DataModels.SDA_DISTRICT> Get(DAO.StagingObject.SdaDistrictSO search, CommonParam param)
        {
            List<SDA.EFMODEL.DataModels.SDA_DISTRICT> result = new List<SDA.EFMODEL.DataModels.SDA_DISTRICT>();
            try
            {
                // Input is overwritten on each call, so it reflects only the latest operation made
                // through this instance.
                this.Input = LogUtil.TraceData(LogUtil.GetMemberName(() => param), param) + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search);
            }
            catch (Exception ex)
            {
                 LogSystem.Error(ex);
            }
            try
            {
                result = GetWorker.Get(search, param);
            }
            catch (Exception ex)
            {
                // Flags the failure on the caller's CommonParam. Besides the log, this is the only
                // way a caller can tell that an empty list means an error rather than no matches.
                param.HasException = true;
                 LogSystem.Error(ex);
                // The assignment above did not complete, so result still refers to the list
                // created at the top, and this Clear keeps it empty.
                result.Clear();
            }
            
            // Tests the shared flag rather than a local one. LogInOut therefore also runs when the
            // worker set HasException itself without throwing, or when the flag was already true
            // on entry.
            if (param.HasException)
            {
                this.LogInOut();
            }
            return result;
        }
        
        /// <summary>
        /// Returns null when the worker throws. Because the exception is swallowed, a null here
        /// does not by itself say whether the record is missing or the query failed.
        /// </summary>
        public SDA.EFMODEL.DataModels.SDA_DISTRICT GetById(long id, DAO.StagingObject.SdaDistrictSO search)
        {
            SDA.EFMODEL.DataModels.SDA_DISTRICT result = null;
            try
            {
                this.Input = LogUtil.TraceData(LogUtil.GetMemberName(() => id), id) + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search);
            }
            catch (Exception ex)
            {
                 LogSystem.Error(ex);
            }
            try
            {
                result = GetWorker.GetById(id, search);
            }
            catch (Exception ex)
            {
                 LogSystem.Error(ex);
                result = null;
                // Unlike Get, the input is logged directly in the catch block, since there is no
                // CommonParam flag to test afterwards.
                this.LogInOut();
            }
            
            return result;
        }
        
        /// <summary>
        /// Has no default value to fall back on, so after logging it rethrows with throw;, which
        /// keeps the original stack trace; callers must handle the exception.
        /// </summary>
        public bool IsUnLock(long id)
        {
            try
            {
                this.Input = LogUtil.TraceData(LogUtil.GetMemberName(() => id), id);
            }
            catch (Exception ex)
            {
                 LogSystem.Error(ex);
            }
            try
            {
                // The worker's answer is returned directly, and nothing is traced on success.
                return CheckWorker.IsUnLock(id);
            }
            catch (Exception ex)
            {
                 LogSystem.Error(ex);
                 this.LogInOut();
                 throw;
            }
        }
        
        /// <summary>
        /// Same flow as Get, but returns V_SDA_DISTRICT rows from GetWorker.GetView; the same
        /// HasException and empty-list rules apply.
        /// </summary>
        public List<SDA.EFMODEL.DataModels.V_SDA_DISTRICT> GetView(DAO.StagingObject.SdaDistrictSO search, CommonParam param)
        {
            List<SDA.EFMODEL.DataModels.V_SDA_DISTRICT> result = new List<SDA.EFMODEL.DataModels.V_SDA_DISTRICT>();
            try
            {
                this.Input = LogUtil.TraceData(LogUtil.GetMemberName(() => param), param) + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search);
            }
            catch (Exception ex)
            {
                 LogSystem.Error(ex);
            }
            try
            {
                result = GetWorker.GetView(search, param);
            }
            catch (Exception ex)
            {
                param.HasException = true;
                 LogSystem.Error(ex);
                result.Clear();
            }
            
            if (param.HasException)
            {
                this.LogInOut();
            }
            return result;
        }

        /// <summary>
        /// Looks up by code instead of id, with the same null-on-exception handling as GetById. The
        /// code is passed unchanged, so an empty or null code reaches the worker as is.
        /// </summary>
        public SDA.EFMODEL.DataModels.SDA_DISTRICT GetByCode(string code, DAO.StagingObject.SdaDistrictSO search)
        {
            SDA.EFMODEL.DataModels.SDA_DISTRICT result = null;
            try
            {
                this.Input = LogUtil.TraceData(LogUtil.GetMemberName(() => code), code) + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search);
            }
            catch (Exception ex)
            {
                 LogSystem.Error(ex);
            }
            try
            {
                result = GetWorker.GetByCode(code, search);
            }
            catch (Exception ex)
            {
                 LogSystem.Error(ex);
                result = null;
                this.LogInOut();
            }
           
            return result;
        }

        /// <summary>
        /// View counterpart of GetById, returning a V_SDA_DISTRICT or null when the worker throws.
        /// </summary>
        public SDA.EFMODEL.DataModels.V_SDA_DISTRICT GetViewById(long id, DAO.StagingObject.SdaDistrictSO search)
        {
            SDA.EFMODEL.DataModels.V_SDA_DISTRICT result = null;
            try
            {
                this.Input = LogUtil.TraceData(LogUtil.GetMemberName(() => id), id) + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search);
            }
            catch (Exception ex)
            {
                 LogSystem.Error(ex);
            }
            try
            {
                result = GetWorker.GetViewById(id, search);
            }
            catch (Exception ex)
            {
                 LogSystem.Error(ex);
                result = null;
                this.LogInOut();
            }
            
            return result;
        }
        
        /// <summary>
        /// View counterpart of GetByCode, with the same null result and LogInOut call on exception.
        /// </summary>
        public SDA.EFMODEL.DataModels.V_SDA_DISTRICT GetViewByCode(string code, DAO.StagingObject.SdaDistrictSO search)
        {
            SDA.EFMODEL.DataModels.V_SDA_DISTRICT result = null;
            try
            {
                this.Input = LogUtil.TraceData(LogUtil.GetMemberName(() => code), code) + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search);
            }
            catch (Exception ex)
            {
                 LogSystem.Error(ex);
            }
            try
            {
                result = GetWorker.GetViewByCode(code, search);
            }
            catch (Exception ex)
            {
                 LogSystem.Error(ex);
                result = null;
                this.LogInOut();
            }
            
            return result;
        }
        
        /// <summary>
        /// Starts from an empty dictionary, so on failure the caller gets an empty map rather than
        /// null; the keys are whatever codes the worker uses.
        /// </summary>
        public Dictionary<string, SDA.EFMODEL.DataModels.SDA_DISTRICT> GetDicByCode(DAO.StagingObject.SdaDistrictSO search, CommonParam param)
        {
            Dictionary<string, SDA.EFMODEL.DataModels.SDA_DISTRICT> result = new Dictionary<string, SDA.EFMODEL.DataModels.SDA_DISTRICT>();
            try
            {
                this.Input = LogUtil.TraceData(LogUtil.GetMemberName(() => param), param) + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search);
            }
            catch (Exception ex)
            {
                 LogSystem.Error(ex);
            }
            try
            {
                result = GetWorker.GetDicByCode(search, param);
            }
            catch (Exception ex)
            {
                param.HasException = true;
                 LogSystem.Error(ex);
                result.Clear();
                // LogInOut runs only here, when an exception was caught. Unlike Get, a
                // HasException set by the worker without throwing is not followed by LogInOut.
                this.LogInOut();
            }
            
            return result;
        }
        
        /// <summary>
        /// The nullable id goes to the worker together with the code. As in IsUnLock, errors are
        /// logged and rethrown rather than mapped to false, so a failed check never comes back as a
        /// plain false.
        /// </summary>
        public bool ExistsCode(string code, long? id)
        {
            try
            {
                this.Input = LogUtil.TraceData(LogUtil.GetMemberName(() => code), code) + LogUtil.TraceData(LogUtil.GetMemberName(() => id), id);
            }
            catch (Exception ex)
            {
                 LogSystem.Error(ex);
            }
            try
            {
                return CheckWorker.ExistsCode(code, id);
            }
            catch (Exception ex)
            {
                 LogSystem.Error(ex);
                 this.LogInOut();
                 throw;
            }
        }
    }
}
