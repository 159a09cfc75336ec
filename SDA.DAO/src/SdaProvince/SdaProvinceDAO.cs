/*
 * Serves as the data-access front for SDA_PROVINCE records, passing each create, update, delete,
 * truncate, read and check call to a matching worker object taken from the inherited Worker
 * registry. Every public method first stores a trace of its arguments in the inherited Input
 * property inside its own try block, so a tracing failure is only logged and never stops the real
 * work. The worker call then runs in a second try block whose catch decides what the caller sees.
 * Write methods turn exceptions into false, list reads into an empty collection with
 * param.HasException set, and single reads into null. The two check methods log and rethrow.
 */
using Inventec.Common.Logging;
using Inventec.Core;
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using SDA.DAO.StagingObject;
using System;
using System.Collections.Generic;
using Inventec.Common.Repository;

namespace SDA.DAO.SdaProvince
{
    public class SdaProvinceDAO : EntityBase
    {
        /// <summary>
        /// Each worker property looks the worker up through Worker.Get on every access and casts it
        /// to its concrete type; no field keeps the instance, so every call uses whatever
        /// Worker.Get returns at that moment.
        /// </summary>
        private SdaProvinceCreate CreateWorker
        {
            get
            {
                return (SdaProvinceCreate)Worker.Get<SdaProvinceCreate>();
            }
        }
        private SdaProvinceUpdate UpdateWorker
        {
            get
            {
                return (SdaProvinceUpdate)Worker.Get<SdaProvinceUpdate>();
            }
        }
        private SdaProvinceDelete DeleteWorker
        {
            get
            {
                return (SdaProvinceDelete)Worker.Get<SdaProvinceDelete>();
            }
        }
        private SdaProvinceTruncate TruncateWorker
        {
            get
            {
                return (SdaProvinceTruncate)Worker.Get<SdaProvinceTruncate>();
            }
        }
        private SdaProvinceGet GetWorker
        {
            get
            {
                return (SdaProvinceGet)Worker.Get<SdaProvinceGet>();
            }
        }
        private SdaProvinceCheck CheckWorker
        {
            get
            {
                return (SdaProvinceCheck)Worker.Get<SdaProvinceCheck>();
            }
        }

        #region CUD
        /// <summary>
        /// Returns true only when the create worker itself returns true without throwing; a worker
        /// refusal and a thrown exception both come back to the caller as false.
        /// </summary>
        public bool Create(SDA_PROVINCE data)
        {
            bool result = false;
            try
            {
                // The argument trace is built before the worker runs, so Input holds the record
                // even when the create then fails.
                this.Input = LogUtil.TraceData(LogUtil.GetMemberName(() => data), data);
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
                LogSystem.Error(ex);
                // The exception reaches only the log; callers cannot tell it apart from a create
                // the worker rejected.
                result = false;
            }
            // Input and result are written through LogInOut only on failure, so a successful
            // create adds nothing to this log.
            if (!result) this.LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => data), data));
            return result;
        }

        /// <summary>
        /// Same contract as Create, applied to a whole list in one worker call; what a null or
        /// empty list does is left to CreateWorker.CreateList.
        /// </summary>
        public bool CreateList(List<SDA_PROVINCE> listData)
        {
            bool result = false;
            try
            {
                this.Input = LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData);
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
            // On failure the whole list is traced, which for large batches makes this log entry as
            // large as the input.
            if (!result) this.LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData));
            return result;
        }

        /// <summary>
        /// Returns true only when UpdateWorker.Update succeeds without throwing; any exception is
        /// logged and reported as false.
        /// </summary>
        public bool Update(SDA_PROVINCE data)
        {
            bool result = false;
            try
            {
                this.Input = LogUtil.TraceData(LogUtil.GetMemberName(() => data), data);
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
            if (!result) this.LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => data), data));
            return result;
        }

        /// <summary>
        /// Batch form of Update, with one worker call for the whole list and one boolean for the
        /// batch.
        /// </summary>
        public bool UpdateList(List<SDA_PROVINCE> listData)
        {
            bool result = false;
            try
            {
                this.Input = LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData);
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
            if (!result) this.LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData));
            return result;
        }

        /// <summary>
        /// Returns false both when the worker reports no deletion and when it throws, and logs the
        /// record in either case.
        /// </summary>
        public bool Delete(SDA_PROVINCE data)
        {
            bool result = false;
            try
            {
                this.Input = LogUtil.TraceData(LogUtil.GetMemberName(() => data), data);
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
            if (!result) this.LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => data), data));
            return result;
        }

        /// <summary>
        /// Batch delete through a single DeleteWorker.DeleteList call; the result covers the whole
        /// list.
        /// </summary>
        public bool DeleteList(List<SDA_PROVINCE> listData)
        {
            bool result = false;
            try
            {
                this.Input = LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData);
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
            if (!result) this.LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData));
            return result;
        }

        /// <summary>
        /// Takes a single record and passes it to TruncateWorker.Truncate, with the same
        /// false-on-exception and log-on-failure handling as the other writes.
        /// </summary>
        public bool Truncate(SDA_PROVINCE data)
        {
            bool result = false;
            try
            {
                this.Input = LogUtil.TraceData(LogUtil.GetMemberName(() => data), data);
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
            if (!result) this.LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => data), data));
            return result;
        }

        /// <summary>
        /// List form of Truncate, handing the entire list to the worker in one call.
        /// </summary>
        public bool TruncateList(List<SDA_PROVINCE> listData)
        {
            bool result = false;
            try
            {
                this.Input = LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData);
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
            if (!result) this.LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData));
            return result;
        }
        #endregion

        #region Get

        /// <summary>
        /// Returns a list that is never null: result starts as an empty list and keeps that value
        /// if the worker throws before the assignment.
        /// </summary>
        public List<SDA_PROVINCE> Get(SdaProvinceSO search, CommonParam param)
        {
            List<SDA_PROVINCE> result = new List<SDA_PROVINCE>();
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
                result = GetWorker.Get(search, param);
            }
            catch (Exception ex)
            {
                // The caller's param object is how the failure is reported, because the returned
                // empty list looks the same as a search with no matches.
                param.HasException = true;
                LogSystem.Error(ex);
                // When the worker throws, result still points to the initial empty list, so this
                // Clear leaves the caller with zero rows.
                result.Clear();
            }
            // The check reads param as a whole, so logging also happens if the worker set
            // HasException itself or if the caller passed in a param that already had it set.
            if (param.HasException) this.LogInOut();
            return result;
        }

        /// <summary>
        /// Returns null when the worker throws; a lookup with no match is returned exactly as the
        /// worker gives it.
        /// </summary>
        public SDA_PROVINCE GetById(long id, SdaProvinceSO search)
        {
            SDA_PROVINCE result = null;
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
                // Logs only on exception, unlike the list reads, which check param.HasException.
                this.LogInOut();
            }
            return result;
        }
        #endregion
        #region
        /// <summary>
        /// Unlike the write and read methods, failures here are not hidden: the exception is logged
        /// and then passed on to the caller.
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
                return CheckWorker.IsUnLock(id);

            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                this.LogInOut();
                // A bare throw rethrows the same exception with its original stack trace, so
                // callers see where CheckWorker failed.
                throw;
            }
        }
        #endregion
        #region Get View

        /// <summary>
        /// Same flow as Get but returns V_SDA_PROVINCE view rows; on exception the caller gets an
        /// empty list and param.HasException is set.
        /// </summary>
        public List<V_SDA_PROVINCE> GetView(SdaProvinceSO search, CommonParam param)
        {
            List<V_SDA_PROVINCE> result = new List<V_SDA_PROVINCE>();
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
            if (param.HasException) this.LogInOut();
            return result;
        }

        /// <summary>
        /// Looks up one record by code with the given search options; any exception becomes a null
        /// result plus a LogInOut entry.
        /// </summary>
        public SDA_PROVINCE GetByCode(string code, SdaProvinceSO search)
        {
            SDA_PROVINCE result = null;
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
        /// View counterpart of GetById: returns null on exception and logs only in that case.
        /// </summary>
        public V_SDA_PROVINCE GetViewById(long id, SdaProvinceSO search)
        {
            V_SDA_PROVINCE result = null;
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
        /// View counterpart of GetByCode, with the same rule of null on exception.
        /// </summary>
        public V_SDA_PROVINCE GetViewByCode(string code, SdaProvinceSO search)
        {
            V_SDA_PROVINCE result = null;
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
        /// Returns a code-keyed dictionary that is never null, and is empty after an exception.
        /// </summary>
        public Dictionary<string, SDA_PROVINCE> GetDicByCode(SdaProvinceSO search, CommonParam param)
        {
            Dictionary<string, SDA_PROVINCE> result = new Dictionary<string, SDA_PROVINCE>();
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
                // LogInOut runs inside the catch here, not through a later HasException check, so
                // a flag that was already set on param before this call does not cause logging.
                this.LogInOut();
            }
            return result;
        }
        #endregion

        #region Exist Code
        /// <summary>
        /// The id is passed through unchanged, including null, and CheckWorker.ExistsCode decides
        /// how it limits the code match.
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
                // The exception is rethrown rather than turned into false, so a failed check
                // cannot be mistaken for a code that does not exist.
                throw;
            }

        }
        #endregion
    }
}
