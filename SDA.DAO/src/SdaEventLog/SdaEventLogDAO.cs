/*
 * Exposes create, update, delete, truncate, read and lock-check operations on SDA_EVENT_LOG
 * records by passing each call to a worker object obtained from Worker.Get. Every public method
 * first records its traced arguments in Input, then calls the matching worker method, and calls
 * LogInOut when the call fails. Write methods turn any exception into a false return. Read methods
 * turn it into an empty list or null. Only IsUnLock lets the exception propagate to the caller.
 */
using Inventec.Common.Logging;
using Inventec.Core;
using SDA.DAO.StagingObject;
using Inventec.Common.Repository;
using SDA.EFMODEL;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Data.Entity.Validation;

namespace SDA.DAO.SdaEventLog
{
    public class SdaEventLogDAO : EntityBase
    {
        /// <summary>
        /// Each worker property calls Worker.Get on every access and stores nothing in a field, so
        /// any reuse of worker instances is decided by Worker.
        /// </summary>
        private SdaEventLogCreate CreateWorker
        {
            get
            {
                return (SdaEventLogCreate)Worker.Get<SdaEventLogCreate>();
            }
        }
        private SdaEventLogUpdate UpdateWorker
        {
            get
            {
                return (SdaEventLogUpdate)Worker.Get<SdaEventLogUpdate>();
            }
        }
        private SdaEventLogDelete DeleteWorker
        {
            get
            {
                return (SdaEventLogDelete)Worker.Get<SdaEventLogDelete>();
            }
        }
        private SdaEventLogTruncate TruncateWorker
        {
            get
            {
                return (SdaEventLogTruncate)Worker.Get<SdaEventLogTruncate>();
            }
        }
        private SdaEventLogGet GetWorker
        {
            get
            {
                return (SdaEventLogGet)Worker.Get<SdaEventLogGet>();
            }
        }
        private SdaEventLogCheck CheckWorker
        {
            get
            {
                return (SdaEventLogCheck)Worker.Get<SdaEventLogCheck>();
            }
        }

        /// <summary>
        /// Tracing the input has its own try, so a failure to serialize data is only logged and
        /// never stops the insert from running.
        /// </summary>
        public bool Create(SDA_EVENT_LOG data)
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
                // Any exception from the worker, including database errors, is logged and reported
                // as false, so callers only ever see the boolean.
                LogSystem.Error(ex);
                result = false;
            }
            // On failure the false result and the input are traced again and passed to LogInOut;
            // successful calls skip this step.
            if (!result) LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => data), data));
            return result;
        }

        /// <summary>
        /// Same pattern as Create but for a batch; the worker returns a single boolean, so a false
        /// result does not show which element failed.
        /// </summary>
        public bool CreateList(List<SDA_EVENT_LOG> listData)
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
            if (!result) LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData));
            return result;
        }

        /// <summary>
        /// Uses the same guarded pattern as Create, delegating to the update worker and returning
        /// false on any exception.
        /// </summary>
        public bool Update(SDA_EVENT_LOG data)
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
            if (!result) LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => data), data));
            return result;
        }

        public bool UpdateList(List<SDA_EVENT_LOG> listData)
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
            if (!result) LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData));
            return result;
        }

        /// <summary>
        /// Null data or a non-positive ID is rejected inside SdaEventLogDelete.Delete and comes
        /// back here as false, which is then logged through LogInOut like any other failure.
        /// </summary>
        public bool Delete(SDA_EVENT_LOG data)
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
            if (!result) LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => data), data));
            return result;
        }

        /// <summary>
        /// A false result here can come from an ID of 0 or below, an ID missing from the table, or
        /// a repeated ID, because SdaEventLogDelete.DeleteList rejects each of these before calling
        /// the delete.
        /// </summary>
        public bool DeleteList(List<SDA_EVENT_LOG> listData)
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
            if (!result) LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData));
            return result;
        }

        /// <summary>
        /// Follows the same pattern, calling the truncate worker with the single record.
        /// </summary>
        public bool Truncate(SDA_EVENT_LOG data)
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
            if (!result) LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => data), data));
            return result;
        }

        public bool TruncateList(List<SDA_EVENT_LOG> listData)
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
            if (!result) LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData));
            return result;
        }

        /// <summary>
        /// Returns an empty list rather than null when the worker throws, and marks
        /// param.HasException so callers holding the same param can detect the failure.
        /// </summary>
        public List<SDA_EVENT_LOG> Get(SdaEventLogSO search, CommonParam param)
        {
            List<SDA_EVENT_LOG> result = new List<SDA_EVENT_LOG>();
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
                result = GetWorker.Get(search, param);
            }
            catch (Exception ex)
            {
                // Set before logging so that the HasException check below also fires for an
                // exception raised in this method.
                param.HasException = true;
                LogSystem.Error(ex);
                result.Clear();
            }
            // HasException may already be true from the worker or from earlier use of the same
            // param, in which case LogInOut runs even though nothing threw here.
            if (param.HasException)
            {
                LogInOut();
            }
            return result;
        }

        /// <summary>
        /// On exception null is returned after logging, so a null result alone does not show
        /// whether the worker threw; unlike Get, there is no CommonParam to flag the failure.
        /// </summary>
        public SDA_EVENT_LOG GetById(long id, SdaEventLogSO search)
        {
            SDA_EVENT_LOG result = null;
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
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                result = null;
                LogInOut();
            }
            return result;
        }

        /// <summary>
        /// Unlike the other methods, exceptions are logged and then rethrown with throw;, which
        /// keeps the original stack trace, so callers must handle them.
        /// </summary>
        public bool IsUnLock(long id)
        {
            try
            {
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => id), id);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
            }
            try
            {
                return CheckWorker.IsUnLock(id);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                LogInOut();
                throw;
            }
        }
    }
}
