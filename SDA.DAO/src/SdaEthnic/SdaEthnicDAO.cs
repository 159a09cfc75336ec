/*
 * Fronts the ethnic create, update, truncate, read and code-check workers, each fetched from
 * Worker every time its property is read. Every public method traces its arguments into Input
 * inside its own try, so a tracing error never stops the real call. It then calls one worker in a
 * second try. Write methods answer false on failure and log the result together with the data,
 * reads answer an empty list or null, and ExistsCode logs and rethrows.
 */
using Inventec.Common.Logging;
using Inventec.Common.Repository;
using Inventec.Core;
using SDA.DAO.StagingObject;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;

namespace SDA.DAO.SdaEthnic
{
    /// <summary>
    /// Facade over the ethnic workers, with the members that the manager layer calls; every method
    /// logs its inputs, then delegates, so callers never see a worker exception except from ExistsCode.
    /// </summary>
    public class SdaEthnicDAO : EntityBase
    {
        /// <summary>
        /// All five worker properties follow this pattern, casting whatever Worker.Get returns for
        /// the type.
        /// </summary>
        private SdaEthnicCreate CreateWorker
        {
            get
            {
                return (SdaEthnicCreate)Worker.Get<SdaEthnicCreate>();
            }
        }
        private SdaEthnicUpdate UpdateWorker
        {
            get
            {
                return (SdaEthnicUpdate)Worker.Get<SdaEthnicUpdate>();
            }
        }
        private SdaEthnicTruncate TruncateWorker
        {
            get
            {
                return (SdaEthnicTruncate)Worker.Get<SdaEthnicTruncate>();
            }
        }
        private SdaEthnicGet GetWorker
        {
            get
            {
                return (SdaEthnicGet)Worker.Get<SdaEthnicGet>();
            }
        }
        private SdaEthnicCheck CheckWorker
        {
            get
            {
                return (SdaEthnicCheck)Worker.Get<SdaEthnicCheck>();
            }
        }
        public bool Create(SDA_ETHNIC data)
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
                // A false from the worker, for example for null data, and a caught exception both
                // leave result false.
                result = CreateWorker.Create(data);
            }
            catch (Exception ex1)
            {
                LogSystem.Error(ex1);
                result = false;
            }
            // A failed create is logged with both the result and the data, so the refused record
            // appears in the log.
            if (!result)
                LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => data), data));
            return result;
        }
        public bool Update(SDA_ETHNIC data)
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
                // Update and Truncate mirror Create: a false from the worker and a caught
                // exception both end in the LogInOut trace below.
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
        /// Same logging and false-on-error contract as Update; the worker removes the row.
        /// </summary>
        public bool Truncate(SDA_ETHNIC data)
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
        public List<SDA_ETHNIC> Get(SdaEthnicSO search, CommonParam param)
        {
            List<SDA_ETHNIC> result = new List<SDA_ETHNIC>();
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
                // The worker is given the caller's param, so any Count or HasException it sets
                // comes back through the same object.
                result = GetWorker.Get(search, param);
            }
            catch (Exception ex1)
            {
                param.HasException = true;
                LogSystem.Error(ex1);
                result.Clear();
            }
            // LogInOut runs when either catch flagged the param, including a flag set before this
            // call.
            if (param.HasException)
                LogInOut();
            return result;
        }
        public SDA_ETHNIC GetById(long id, SdaEthnicSO search)
        {
            SDA_ETHNIC result = null;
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
                // Only this catch triggers LogInOut; a null returned by the worker goes back
                // without it.
                LogInOut();
            }
            return result;
        }
        /// <summary>
        /// Unlike the other members, this one has no default answer. After logging, the exception
        /// goes to the caller, so callers must be ready to handle it.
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
                // The check worker has already logged the code and id before rethrowing, so a
                // failure is recorded twice: once there and once here.
                return CheckWorker.ExistsCode(code, id);
            }
            catch (Exception ex1)
            {
                LogSystem.Error(ex1);
                LogInOut();
                // throw; keeps the original stack trace for the caller.
                throw;
            }
        }
    }
}
