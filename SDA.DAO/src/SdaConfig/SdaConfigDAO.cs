/*
 * Wraps data access for SDA_CONFIG records in one class. Each public method traces its arguments
 * into Input, hands the work to a worker fetched through Worker.Get, and turns exceptions into a
 * logged failure result. The write methods (create, update, delete, truncate, singly or as lists)
 * return a bool and call LogInOut with the result and the input only when that bool is false. The
 * read methods return an empty collection or null on error, and the ones taking a CommonParam also
 * set HasException on it. IsUnLock and ExistsCode are the only methods that rethrow after logging.
 */
using System;
using System.Collections.Generic;
using Inventec.Common.Repository;
using Inventec.Core;

namespace SDA.DAO.SdaConfig
{
    /// <summary>
    /// Input and LogInOut come from EntityBase. Every public method assigns Input before calling
    /// its worker, and most error paths call LogInOut without arguments.
    /// </summary>
    public class SdaConfigDAO : EntityBase
    {
        /// <summary>
        /// Each worker property calls Worker.Get&lt;T&gt; on every access and casts the result to
        /// that worker type. A method reads the property once per call, so it works with whatever
        /// instance Worker.Get returns at that moment.
        /// </summary>
        private SdaConfigCreate CreateWorker
        {
            get
            {
                return (SdaConfigCreate)Worker.Get<SdaConfigCreate>();
            }
        }
        private SdaConfigUpdate UpdateWorker
        {
            get
            {
                return (SdaConfigUpdate)Worker.Get<SdaConfigUpdate>();
            }
        }
        private SdaConfigDelete DeleteWorker
        {
            get
            {
                return (SdaConfigDelete)Worker.Get<SdaConfigDelete>();
            }
        }
        private SdaConfigTruncate TruncateWorker
        {
            get
            {
                return (SdaConfigTruncate)Worker.Get<SdaConfigTruncate>();
            }
        }
        private SdaConfigGet GetWorker
        {
            get
            {
                return (SdaConfigGet)Worker.Get<SdaConfigGet>();
            }
        }
        private SdaConfigCheck CheckWorker
        {
            get
            {
                return (SdaConfigCheck)Worker.Get<SdaConfigCheck>();
            }
        }

        /// <summary>
        /// Returns true only when the worker reports success. A false return from the worker and an
        /// exception thrown inside it both end as false, and both reach the same LogInOut call
        /// below.
        /// </summary>
        public bool Create(SDA.EFMODEL.DataModels.SDA_CONFIG data)
        {
            bool result = false;
            try
            {
                // Tracing sits in its own try, so a failure while building the trace text is
                // logged and does not stop the create from running.
                this.Input = Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => data), data);
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
            }
            try
            {
                // The catch resets result to false, so an exception from the worker reaches the
                // caller as false instead of propagating.
                result = CreateWorker.Create(data);
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
                result = false;
            }
            // Successful writes are not logged here. On failure, the logged text joins the traced
            // result and the traced input, for example result False followed by the traced data
            // object.
            if (!result)
            {
                this.LogInOut(Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => result), result) + Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => data), data));
            }
            return result;
        }

        /// <summary>
        /// Same pattern as Create, but the whole list goes to CreateWorker.CreateList in one call.
        /// Only a single bool comes back, so the caller cannot tell from it which items failed.
        /// </summary>
        public bool CreateList(List<SDA.EFMODEL.DataModels.SDA_CONFIG> listData)
        {
            bool result = false;
            try
            {
                this.Input = Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => listData), listData);
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
            }
            try
            {
                result = CreateWorker.CreateList(listData);
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
                result = false;
            }
            if (!result)
            {
                this.LogInOut(Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => result), result) + Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => listData), listData));
            }
            return result;
        }

        /// <summary>
        /// Mirrors Create but delegates to UpdateWorker.Update. A false result from the worker and
        /// an exception both return false and trigger the failure log.
        /// </summary>
        public bool Update(SDA.EFMODEL.DataModels.SDA_CONFIG data)
        {
            bool result = false;
            try
            {
                this.Input = Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => data), data);
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
            }
            try
            {
                result = UpdateWorker.Update(data);
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
                result = false;
            }
            if (!result)
            {
                this.LogInOut(Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => result), result) + Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => data), data));
            }
            return result;
        }

        /// <summary>
        /// Passes the whole list to UpdateWorker.UpdateList and returns its single bool. The traced
        /// list is logged again only when that bool is false.
        /// </summary>
        public bool UpdateList(List<SDA.EFMODEL.DataModels.SDA_CONFIG> listData)
        {
            bool result = false;
            try
            {
                this.Input = Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => listData), listData);
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
            }
            try
            {
                result = UpdateWorker.UpdateList(listData);
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
                result = false;
            }
            if (!result)
            {
                this.LogInOut(Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => result), result) + Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => listData), listData));
            }
            return result;
        }

        /// <summary>
        /// Delegates to DeleteWorker.Delete with the entity itself, not an id. Returns false on a
        /// false result or an exception.
        /// </summary>
        public bool Delete(SDA.EFMODEL.DataModels.SDA_CONFIG data)
        {
            bool result = false;
            try
            {
                this.Input = Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => data), data);
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
            }
            try
            {
                result = DeleteWorker.Delete(data);
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
                result = false;
            }
            if (!result)
            {
                this.LogInOut(Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => result), result) + Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => data), data));
            }
            return result;
        }

        /// <summary>
        /// Passes the whole list to DeleteWorker.DeleteList in one call, with the same trace, catch
        /// and failure-log steps as the single delete.
        /// </summary>
        public bool DeleteList(List<SDA.EFMODEL.DataModels.SDA_CONFIG> listData)
        {
            bool result = false;
            try
            {
                this.Input = Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => listData), listData);
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
            }
            try
            {
                result = DeleteWorker.DeleteList(listData);
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
                result = false;
            }
            if (!result)
            {
                this.LogInOut(Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => result), result) + Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => listData), listData));
            }
            return result;
        }

        /// <summary>
        /// Delegates to TruncateWorker.Truncate with the same logging and failure handling as
        /// Delete. How truncating differs from deleting is decided inside TruncateWorker.
        /// </summary>
        public bool Truncate(SDA.EFMODEL.DataModels.SDA_CONFIG data)
        {
            bool result = false;
            try
            {
                this.Input = Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => data), data);
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
            }
            try
            {
                result = TruncateWorker.Truncate(data);
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
                result = false;
            }
            if (!result)
            {
                this.LogInOut(Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => result), result) + Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => data), data));
            }
            return result;
        }

        /// <summary>
        /// List form of Truncate. One bool covers the whole list, and the list is logged only when
        /// that bool is false.
        /// </summary>
        public bool TruncateList(List<SDA.EFMODEL.DataModels.SDA_CONFIG> listData)
        {
            bool result = false;
            try
            {
                this.Input = Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => listData), listData);
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
            }
            try
            {
                result = TruncateWorker.TruncateList(listData);
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
                result = false;
            }
            if (!result)
            {
                this.LogInOut(Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => result), result) + Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => listData), listData));
            }
            return result;
        }

        /// <summary>
        /// Returns the rows the worker finds for the search object, or an empty list when the
        /// worker throws. Failures reach the caller through param.HasException, not as an
        /// exception.
        /// </summary>
        public List<SDA.EFMODEL.DataModels.SDA_CONFIG> Get(SDA.DAO.StagingObject.SdaConfigSO search, CommonParam param)
        {
            List<SDA.EFMODEL.DataModels.SDA_CONFIG> result = new List<SDA.EFMODEL.DataModels.SDA_CONFIG>();
            try
            {
                this.Input = Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => param), param) + Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => search), search);
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
            }
            try
            {
                // If this call throws, the assignment never happens and result still holds the
                // empty list created above.
                result = GetWorker.Get(search, param);
            }
            catch (Exception ex)
            {
                // Setting the flag here also makes the finally block below log the call.
                param.HasException = true;
                Inventec.Common.Logging.LogSystem.Error(ex);
                result.Clear();
            }
            finally
            {
                // The check reads the flag, not whether this method caught anything. LogInOut
                // therefore also runs when HasException was already set before the call, or when
                // the worker set it without throwing.
                if (param.HasException)
                {
                    this.LogInOut();
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the record from GetWorker.GetById. When the worker throws, it logs the
        /// exception, calls LogInOut and returns null. It takes no CommonParam, so no flag is set
        /// for the caller.
        /// </summary>
        public SDA.EFMODEL.DataModels.SDA_CONFIG GetById(long id, SDA.DAO.StagingObject.SdaConfigSO search)
        {
            SDA.EFMODEL.DataModels.SDA_CONFIG result = null;
            try
            {
                this.Input = Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => id), id) + Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => search), search);
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
            }
            try
            {
                result = GetWorker.GetById(id, search);
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
                // Callers get null on error, so they must check the result before use. The
                // exception itself is visible only in the log.
                result = null;
                this.LogInOut();
            }
            return result;
        }

        /// <summary>
        /// Returns CheckWorker.IsUnLock for the id. It has no fallback value, so any exception is
        /// logged, LogInOut is called, and the exception then propagates to the caller.
        /// </summary>
        public bool IsUnLock(long id)
        {
            try
            {
                this.Input = Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => id), id);
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
            }
            try
            {
                return CheckWorker.IsUnLock(id);
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
                this.LogInOut();
                // The bare throw rethrows the same exception with its original stack trace, so
                // callers must handle it themselves.
                throw;
            }
        }

        /// <summary>
        /// Same contract as GetById but keyed by a code string. On an exception it logs, calls
        /// LogInOut and returns null.
        /// </summary>
        public SDA.EFMODEL.DataModels.SDA_CONFIG GetByCode(string code, SDA.DAO.StagingObject.SdaConfigSO search)
        {
            SDA.EFMODEL.DataModels.SDA_CONFIG result = null;
            try
            {
                this.Input = Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => code), code) + Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => search), search);
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
            }
            try
            {
                result = GetWorker.GetByCode(code, search);
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
                result = null;
                this.LogInOut();
            }
            return result;
        }

        /// <summary>
        /// Returns the worker's code-keyed dictionary of records for the search. On an exception it
        /// sets param.HasException, empties the result and calls LogInOut directly in the catch,
        /// not in a finally.
        /// </summary>
        public Dictionary<string, SDA.EFMODEL.DataModels.SDA_CONFIG> GetDicByCode(SDA.DAO.StagingObject.SdaConfigSO search, CommonParam param)
        {
            Dictionary<string, SDA.EFMODEL.DataModels.SDA_CONFIG> result = new Dictionary<string, SDA.EFMODEL.DataModels.SDA_CONFIG>();
            try
            {
                this.Input = Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => param), param) + Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => search), search);
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
            }
            try
            {
                // Unlike Get, LogInOut here runs only when this call throws. It does not run when
                // the worker sets HasException on param without throwing.
                result = GetWorker.GetDicByCode(search, param);
            }
            catch (Exception ex)
            {
                param.HasException = true;
                Inventec.Common.Logging.LogSystem.Error(ex);
                // A failed lookup returns an empty dictionary, never null, and no partial result.
                result.Clear();
                this.LogInOut();

            }
            return result;
        }

        /// <summary>
        /// Returns CheckWorker.ExistsCode for the code, with the nullable id passed through
        /// unchanged. Like IsUnLock, it rethrows after logging, so a data-access failure reaches
        /// the caller as an exception, not as false.
        /// </summary>
        public bool ExistsCode(string code, long? id)
        {
            try
            {
                this.Input = Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => code), code) + Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => id), id);
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
            }
            try
            {
                return CheckWorker.ExistsCode(code, id);
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
                this.LogInOut();
                throw;
            }
        }
    }
}
