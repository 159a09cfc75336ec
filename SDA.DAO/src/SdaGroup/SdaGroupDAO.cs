/*
 * Wraps create, update, delete, truncate, read and check operations on SDA_GROUP records around
 * worker objects obtained through the inherited Worker.Get<T>(). Every public method runs two
 * separate try blocks. The first stores a trace of its arguments in the inherited Input property,
 * so a failure while tracing is only logged and never blocks the operation. The second delegates
 * to the matching worker, and failures surface differently by kind: write methods return false,
 * list and dictionary readers set param.HasException and return an empty collection, single-record
 * readers return null, and the two check methods rethrow.
 */
using Inventec.Common.Logging;
using Inventec.Common.Repository;
using Inventec.Core;
using SDA.DAO.StagingObject;
using SDA.EFMODEL.DataModels;
using System.Collections.Generic;

namespace SDA.DAO.SdaGroup
{

    public class SdaGroupDAO : EntityBase
    {
        /// <summary>
        /// Each property calls Worker.Get&lt;T&gt;() and casts the result directly. A mismatched
        /// return type therefore throws InvalidCastException, and because every property is first
        /// read inside the second try block of a public method, that exception is caught and
        /// handled like any other worker failure.
        /// </summary>
        private SdaGroupCreate CreateWorker { get { return (SdaGroupCreate)Worker.Get<SdaGroupCreate>(); } }
        private SdaGroupUpdate UpdateWorker { get { return (SdaGroupUpdate)Worker.Get<SdaGroupUpdate>(); } }
        private SdaGroupDelete DeleteWorker { get { return (SdaGroupDelete)Worker.Get<SdaGroupDelete>(); } }
        private SdaGroupTruncate TruncateWorker { get { return (SdaGroupTruncate)Worker.Get<SdaGroupTruncate>(); } }
        private SdaGroupGet GetWorker { get { return (SdaGroupGet)Worker.Get<SdaGroupGet>(); } }
        private SdaGroupCheck CheckWorker { get { return (SdaGroupCheck)Worker.Get<SdaGroupCheck>(); } }


        /// <summary>
        /// Returns false when the worker reports failure and also when it throws. Both cases reach
        /// the LogInOut call below, so a caller cannot tell a refused insert from an exception by
        /// the return value alone.
        /// </summary>
        public bool Create(SDA_GROUP data)
        {
            bool result = false;
            try
            {
                // Tracing sits in its own try block so that an exception while serializing data is
                // logged and the create still runs.
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => data), data);
            }
            catch (System.Exception ex)
            {
                LogSystem.Error(ex);
            }
            try
            {
                result = CreateWorker.Create(data);
            }
            catch (System.Exception ex)
            {
                LogSystem.Error(ex);
                result = false;
            }
            if (!result)
            {
                // The trace passed here holds both the false result and the full input record, so
                // the log entry shows what was rejected.
                LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => data), data));
            }
            return result;
        }

        /// <summary>
        /// The whole list is handed to the worker in one call and yields a single bool, so the
        /// result does not tell which elements, if any, were written. The tracing step serializes
        /// the entire list, which grows with its length.
        /// </summary>
        public bool CreateList(List<SDA_GROUP> listData)
        {
            bool result = false;
            try
            {
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData);
            }
            catch (System.Exception ex)
            {
                LogSystem.Error(ex);
            }
            try
            {
                result = CreateWorker.CreateList(listData);
            }
            catch (System.Exception ex)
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
        /// Same shape as Create: false comes back both from a worker refusal and from a caught
        /// exception, and either case is logged together with the submitted record.
        /// </summary>
        public bool Update(SDA_GROUP data)
        {
            bool result = false;
            try
            {
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => data), data);
            }
            catch (System.Exception ex)
            {
                LogSystem.Error(ex);
            }
            try
            {
                result = UpdateWorker.Update(data);
            }
            catch (System.Exception ex)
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
        /// One bool covers the whole list, as in CreateList.
        /// </summary>
        public bool UpdateList(List<SDA_GROUP> listData)
        {
            bool result = false;
            try
            {
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData);
            }
            catch (System.Exception ex)
            {
                LogSystem.Error(ex);
            }
            try
            {
                result = UpdateWorker.UpdateList(listData);
            }
            catch (System.Exception ex)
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
        /// Delegates to the delete worker; failure handling matches Create.
        /// </summary>
        public bool Delete(SDA_GROUP data)
        {
            bool result = false;
            try
            {
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => data), data);
            }
            catch (System.Exception ex)
            {
                LogSystem.Error(ex);
            }
            try
            {
                result = DeleteWorker.Delete(data);
            }
            catch (System.Exception ex)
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
        /// One bool covers the whole list, as in CreateList.
        /// </summary>
        public bool DeleteList(List<SDA_GROUP> listData)
        {
            bool result = false;
            try
            {
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData);
            }
            catch (System.Exception ex)
            {
                LogSystem.Error(ex);
            }
            try
            {
                result = DeleteWorker.DeleteList(listData);
            }
            catch (System.Exception ex)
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
        /// Takes a single record, like Delete, but routes it to the truncate worker. Failure
        /// handling matches Create.
        /// </summary>
        public bool Truncate(SDA_GROUP data)
        {
            bool result = false;
            try
            {
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => data), data);
            }
            catch (System.Exception ex)
            {
                LogSystem.Error(ex);
            }
            try
            {
                result = TruncateWorker.Truncate(data);
            }
            catch (System.Exception ex)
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
        /// One bool covers the whole list, as in CreateList.
        /// </summary>
        public bool TruncateList(List<SDA_GROUP> listData)
        {
            bool result = false;
            try
            {
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData);
            }
            catch (System.Exception ex)
            {
                LogSystem.Error(ex);
            }
            try
            {
                result = TruncateWorker.TruncateList(listData);
            }
            catch (System.Exception ex)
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
        /// param must not be null, because its HasException flag is written in the catch block and
        /// read after it, outside any try. If the worker returns null without throwing, that null
        /// is returned unchanged.
        /// </summary>
        public List<SDA_GROUP> Get(SdaGroupSO search, CommonParam param)
        {
            List<SDA_GROUP> result = new List<SDA_GROUP>();
            try
            {
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => param), param) + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search);
            }
            catch (System.Exception ex)
            {
                LogSystem.Error(ex);
            }
            try
            {
                result = GetWorker.Get(search, param);
            }
            catch (System.Exception ex)
            {
                param.HasException = true;
                LogSystem.Error(ex);
                // When the worker throws, the assignment above never completes, so result is still
                // the initial empty list. Clearing it keeps the return value an empty list rather
                // than null.
                result.Clear();
            }
            // The flag is read after the call, so LogInOut also fires if the worker set
            // HasException without throwing. It fires too if the caller passed a param whose flag
            // was already true, for example one reused after an earlier failed Get.
            if (param.HasException) LogInOut();
            return result;
        }

        /// <summary>
        /// No CommonParam is taken here, so a caught exception is reported to the caller only as a
        /// null result, the same value the method starts with.
        /// </summary>
        public SDA_GROUP GetById(long id, SdaGroupSO search)
        {
            SDA_GROUP result = null;
            try
            {

                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => id), id) + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search);
            }
            catch (System.Exception ex)
            {
                LogSystem.Error(ex);
            }
            try
            {
                result = GetWorker.GetById(id, search);
            }
            catch (System.Exception ex)
            {
                LogSystem.Error(ex);
                result = null;
                LogInOut();
            }

            return result;
        }

        /// <summary>
        /// Unlike the read methods, a worker exception is not turned into a default value. It is
        /// logged, LogInOut is called, and the exception propagates to the caller.
        /// </summary>
        public bool IsUnLock(long id)
        {
            try
            {
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => id), id);
            }
            catch (System.Exception ex)
            {
                LogSystem.Error(ex);
            }
            try
            {
                return CheckWorker.IsUnLock(id);
            }
            catch (System.Exception ex)
            {
                LogSystem.Error(ex);
                LogInOut();
                // A bare throw rethrows the caught exception with its original stack trace.
                throw;
            }
        }

        /// <summary>
        /// Mirrors Get, but returns V_SDA_GROUP rows from GetWorker.GetView. The same non-null
        /// param requirement and the same null pass-through apply.
        /// </summary>
        public List<V_SDA_GROUP> GetView(SdaGroupSO search, CommonParam param)
        {
            List<V_SDA_GROUP> result = new List<V_SDA_GROUP>();
            try
            {
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => param), param) + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search);
            }
            catch (System.Exception ex)
            {
                LogSystem.Error(ex);
            }
            try
            {
                result = GetWorker.GetView(search, param);
            }
            catch (System.Exception ex)
            {
                param.HasException = true;
                LogSystem.Error(ex);
                result.Clear();
            }
            if (param.HasException) LogInOut();
            return result;
        }

        /// <summary>
        /// code is traced and forwarded as given, including null or empty strings. A caught
        /// exception yields null with no flag set, as in GetById.
        /// </summary>
        public SDA_GROUP GetByCode(string code, SdaGroupSO search)
        {
            SDA_GROUP result = null;
            try
            {
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => code), code) + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search);
            }
            catch (System.Exception ex)
            {
                LogSystem.Error(ex);
            }
            try
            {
                result = GetWorker.GetByCode(code, search);
            }
            catch (System.Exception ex)
            {
                LogSystem.Error(ex);
                result = null;
                LogInOut();
            }

            return result;
        }

        /// <summary>
        /// Same handling as GetById, returning the V_SDA_GROUP type from GetWorker.GetViewById.
        /// </summary>
        public V_SDA_GROUP GetViewById(long id, SdaGroupSO search)
        {
            V_SDA_GROUP result = null;
            try
            {

                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => id), id) + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search);
            }
            catch (System.Exception ex)
            {
                LogSystem.Error(ex);
            }
            try
            {
                result = GetWorker.GetViewById(id, search);
            }
            catch (System.Exception ex)
            {
                LogSystem.Error(ex);
                result = null;
                LogInOut();
            }

            return result;
        }

        /// <summary>
        /// Same handling as GetByCode, returning the V_SDA_GROUP type from GetWorker.GetViewByCode.
        /// </summary>
        public V_SDA_GROUP GetViewByCode(string code, SdaGroupSO search)
        {
            V_SDA_GROUP result = null;
            try
            {
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => code), code) + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search);
            }
            catch (System.Exception ex)
            {
                LogSystem.Error(ex);
            }
            try
            {
                result = GetWorker.GetViewByCode(code, search);
            }
            catch (System.Exception ex)
            {
                LogSystem.Error(ex);
                result = null;
                LogInOut();
            }

            return result;
        }

        /// <summary>
        /// Like Get and GetView, this method sets param.HasException when the worker throws, so
        /// an empty dictionary here does not hide a failure from the caller.
        /// </summary>
        public Dictionary<string, SDA_GROUP> GetDicByCode(SdaGroupSO search, CommonParam param)
        {
            Dictionary<string, SDA_GROUP> result = new Dictionary<string, SDA_GROUP>();
            try
            {
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => param), param) + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search);
            }
            catch (System.Exception ex)
            {
                LogSystem.Error(ex);
            }
            try
            {
                result = GetWorker.GetDicByCode(search, param);
            }
            catch (System.Exception ex)
            {
                param.HasException = true;
                LogSystem.Error(ex);
                result.Clear();
                // Unlike Get and GetView, LogInOut is called only inside the catch block. A
                // HasException flag set by the worker without throwing is therefore not logged by
                // this method.
                LogInOut();
            }
            return result;
        }

        /// <summary>
        /// id is nullable and is traced and passed to the check worker unchanged. As with IsUnLock,
        /// a worker exception is logged and rethrown rather than converted to false.
        /// </summary>
        public bool ExistsCode(string code, long? id)
        {
            try
            {
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => code), code) + LogUtil.TraceData(LogUtil.GetMemberName(() => id), id);
            }
            catch (System.Exception ex)
            {
                LogSystem.Error(ex);
            }
            try
            {
                return CheckWorker.ExistsCode(code, id);
            }
            catch (System.Exception ex)
            {
                LogSystem.Error(ex);
                LogInOut();
                throw;
            }
        }
    }
}
