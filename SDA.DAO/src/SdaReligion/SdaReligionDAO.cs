/*
 * Forwards create, update, delete, truncate, lookup and check requests for SDA_RELIGION records to
 * worker objects fetched from Worker.Get. Each public method first stores a trace of its arguments
 * in the inherited Input member and then calls one worker method. Most methods catch exceptions
 * and return false, null or an empty collection. IsUnLock and ExistsCode instead log and rethrow.
 * LogInOut runs only on failure, after Input has been set for that call. Input is instance state,
 * so each call overwrites the previous call's trace.
 */
using Inventec.Common.Logging;
using Inventec.Common.Repository;
using Inventec.Core;
using SDA.DAO.StagingObject;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;

namespace SDA.DAO.SdaReligion
{
    public class SdaReligionDAO : EntityBase
    {
        /// <summary>
        /// The worker properties call Worker.Get on every access, so each operation obtains its
        /// worker at call time rather than holding one in a field; the cast assumes Worker.Get
        /// returns an object of the requested type.
        /// </summary>
        private SdaReligionCreate CreateWorker
        {
            get
            {
                return (SdaReligionCreate)Worker.Get<SdaReligionCreate>();
            }
        }
        private SdaReligionUpdate UpdateWorker
        {
            get
            {
                return (SdaReligionUpdate)Worker.Get<SdaReligionUpdate>();
            }
        }
        private SdaReligionDelete DeleteWorker
        {
            get
            {
                return (SdaReligionDelete)Worker.Get<SdaReligionDelete>();
            }
        }
        private SdaReligionTruncate TruncateWorker
        {
            get
            {
                return (SdaReligionTruncate)Worker.Get<SdaReligionTruncate>();
            }
        }
        private SdaReligionGet GetWorker
        {
            get
            {
                return (SdaReligionGet)Worker.Get<SdaReligionGet>();
            }
        }
        private SdaReligionCheck CheckWorker
        {
            get
            {
                return (SdaReligionCheck)Worker.Get<SdaReligionCheck>();
            }
        }
        /// <summary>
        /// Returns true only when the create worker reports success; a worker exception is logged
        /// and turned into false instead of reaching the caller.
        /// </summary>
        public bool Create(SDA_RELIGION data)
        {
            bool result = false;
            // Tracing has its own try block so that a failure while serializing the argument is
            // logged but never stops the actual write.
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
            catch (Exception ex1)
            {
                LogSystem.Error(ex1);
                // Sets false explicitly so the failure branch below runs for both a thrown
                // exception and a worker that returned false.
                result = false;
            }
            // On failure the log line combines the false result with the original data, giving one
            // entry that shows what could not be written.
            if (!result)
                LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => data), data));
            return result;
        }
        /// <summary>
        /// Same flow as Create, but the whole list goes to the worker in one call, so a single
        /// false covers the batch and the log does not show which element failed.
        /// </summary>
        public bool CreateList(List<SDA_RELIGION> listData)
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
            catch (Exception ex1)
            {
                LogSystem.Error(ex1);
                result = false;
            }
            if (!result)
                LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData));
            return result;
        }
        /// <summary>
        /// Mirrors Create against the update worker: the argument is traced, exceptions become
        /// false, and a failure logs the result together with the data.
        /// </summary>
        public bool Update(SDA_RELIGION data)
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
            catch (Exception ex1)
            {
                LogSystem.Error(ex1);
                result = false;
            }
            if (!result)
                LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => data), data));
            return result;
        }
        /// <summary>
        /// List form of Update; any exception from the worker makes the whole call return false.
        /// </summary>
        public bool UpdateList(List<SDA_RELIGION> listData)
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
            catch (Exception ex1)
            {
                LogSystem.Error(ex1);
                result = false;
            }
            if (!result)
                LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData));
            return result;
        }
        /// <summary>
        /// Mirrors Create against the delete worker; the caller sees only true or false, never the
        /// exception.
        /// </summary>
        public bool Delete(SDA_RELIGION data)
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
            catch (Exception ex1)
            {
                LogSystem.Error(ex1);
                result = false;
            }
            if (!result)
                LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => data), data));
            return result;
        }
        /// <summary>
        /// List form of Delete with the same batch-level true or false result.
        /// </summary>
        public bool DeleteList(List<SDA_RELIGION> listData)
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
            catch (Exception ex1)
            {
                LogSystem.Error(ex1);
                result = false;
            }
            if (!result)
                LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData));
            return result;
        }
        /// <summary>
        /// Mirrors Create against the truncate worker, with the same false-on-exception rule and
        /// failure logging.
        /// </summary>
        public bool Truncate(SDA_RELIGION data)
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
            catch (Exception ex1)
            {
                LogSystem.Error(ex1);
                result = false;
            }
            if (!result)
                LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => data), data));
            return result;
        }
        /// <summary>
        /// List form of Truncate; one false reports failure for the entire list.
        /// </summary>
        public bool TruncateList(List<SDA_RELIGION> listData)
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
            catch (Exception ex1)
            {
                LogSystem.Error(ex1);
                result = false;
            }
            if (!result)
                LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData));
            return result;
        }
        /// <summary>
        /// Signals failure through param.HasException rather than through the return value, and
        /// never returns null: on an exception the caller gets an empty list.
        /// </summary>
        public List<SDA_RELIGION> Get(SdaReligionSO search, CommonParam param)
        {
            List<SDA_RELIGION> result = new List<SDA_RELIGION>();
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
                // If the worker throws, this assignment never completes, so result still holds the
                // empty list created above.
                result = GetWorker.Get(search, param);
            }
            catch (Exception ex1)
            {
                // The flag is set on the caller's CommonParam object, so the caller can detect the
                // error after the call returns.
                param.HasException = true;
                LogSystem.Error(ex1);
                result.Clear();
            }
            // The flag is checked rather than the catch block itself, so LogInOut also runs when
            // HasException was already true when the caller passed param in, or when the worker
            // set it without throwing.
            if (param.HasException)
                LogInOut();
            return result;
        }
        /// <summary>
        /// Returns null when the worker throws; LogInOut runs only in that exception path, not when
        /// the worker itself returns null.
        /// </summary>
        public SDA_RELIGION GetById(long id, SdaReligionSO search)
        {
            SDA_RELIGION result = null;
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
                LogInOut();
            }
            return result;
        }
        /// <summary>
        /// Unlike the write methods, this does not convert errors into a return value: the
        /// exception is logged and rethrown, so callers must handle it.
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
            catch (Exception ex1)
            {
                LogSystem.Error(ex1);
                LogInOut();
                // A bare throw rethrows the original exception with its stack trace intact.
                throw;
            }
        }
        /// <summary>
        /// Same pattern as GetById, but the lookup is by code: an exception yields null plus a
        /// LogInOut entry.
        /// </summary>
        public SDA_RELIGION GetByCode(string code, SdaReligionSO search)
        {
            SDA_RELIGION result = null;
            try
            {
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => code), code) + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
            }
            try
            {
                result = GetWorker.GetByCode(code, search);
            }
            catch (Exception ex1)
            {
                LogSystem.Error(ex1);
                result = null;
                LogInOut();
            }
            return result;
        }
        /// <summary>
        /// Returns an empty dictionary rather than null on failure and marks param.HasException;
        /// unlike Get, LogInOut is called inside the catch, so it runs only for exceptions thrown
        /// here.
        /// </summary>
        public Dictionary<string, SDA_RELIGION> GetDicByCode(SdaReligionSO search, CommonParam param)
        {
            Dictionary<string, SDA_RELIGION> result = new Dictionary<string, SDA_RELIGION>();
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
                result = GetWorker.GetDicByCode(search, param);
            }
            catch (Exception ex1)
            {
                param.HasException = true;
                LogSystem.Error(ex1);
                result.Clear();
                LogInOut();
            }
            return result;
        }
        /// <summary>
        /// The nullable id is passed unchanged to the check worker together with the code.
        /// Exceptions are logged and rethrown, as in IsUnLock, so a failed check is never reported
        /// as false.
        /// </summary>
        public bool ExistsCode(string code, long? id)
        {
            try
            {
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => code), code) + LogUtil.TraceData(LogUtil.GetMemberName(() => id), id);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
            }
            try
            {
                return CheckWorker.ExistsCode(code, id);
            }
            catch (Exception ex1)
            {
                LogSystem.Error(ex1);
                LogInOut();
                throw;
            }
        }
    }
}
