/*
 * Exposes create, update, delete, truncate, query and check operations on SDA_GROUP_TYPE records
 * by handing each call to a worker object fetched from Worker by its type, with logging and error
 * handling wrapped around it. Every method first stores a trace of its arguments in the inherited
 * Input property, then delegates, so Input always holds the arguments of the latest call on this
 * instance. The write methods turn exceptions into a false return, and the query methods turn them
 * into an empty or null result. IsUnLock and ExistsCode rethrow instead. LogInOut is called only
 * on failure paths.
 */
using Inventec.Core;
using Inventec.Common.Logging;
using System;
using System.Collections.Generic;
using SDA.DAO.StagingObject;
using Inventec.Common.Repository;
using SDA.EFMODEL.DataModels;

namespace SDA.DAO.SdaGroupType
{
    public class SdaGroupTypeDAO : EntityBase
    {
        /// <summary>
        /// Each worker property calls Worker.Get with its own type on every access and casts the
        /// returned object, so the cast fails if Worker yields an object of another type.
        /// </summary>
        private SdaGroupTypeCreate CreateWorker
        {
            get { return (SdaGroupTypeCreate)Worker.Get<SdaGroupTypeCreate>(); }
        }
        private SdaGroupTypeUpdate UpdateWorker
        {
            get { return (SdaGroupTypeUpdate)Worker.Get<SdaGroupTypeUpdate>(); }
        }
        private SdaGroupTypeDelete DeleteWorker
        {
            get { return (SdaGroupTypeDelete)Worker.Get<SdaGroupTypeDelete>(); }
        }
        private SdaGroupTypeTruncate TruncateWorker
        {
            get { return (SdaGroupTypeTruncate)Worker.Get<SdaGroupTypeTruncate>(); }
        }
        private SdaGroupTypeGet GetWorker
        {
            get { return (SdaGroupTypeGet)Worker.Get<SdaGroupTypeGet>(); }
        }

        private SdaGroupTypeCheck CheckWorker
        {
            get { return (SdaGroupTypeCheck)Worker.Get<SdaGroupTypeCheck>(); }
        }

        public bool Create(SDA_GROUP_TYPE data)
        {
            // Starts false, so an exception thrown before the worker returns leaves the result
            // false.
            bool result = false;
            try
            {
                // Input is recorded before the worker runs, so the trace exists even if the worker
                // throws.
                this.Input = LogUtil.TraceData(LogUtil.GetMemberName(() => data), data);
                result = CreateWorker.Create(data);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                result = false;
            }
            
            // A false result from the worker without an exception also lands here, so logging
            // covers both kinds of failure.
            if (!result)
            {
 	            // This passes the result and the input as a trace string, while the query methods
 	            // call LogInOut with no argument.
 	            this.LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => data), data));
            }
            
            return result;
        }

        public bool CreateList(List<SDA_GROUP_TYPE> listData)
        {
            bool result = false;
            try
            {
                this.Input = LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData);
                // The list goes to the worker unchanged, so the worker's CreateList decides how an
                // empty or null list is handled.
                result = CreateWorker.CreateList(listData);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                result = false;
            }
            
            if (!result)
            {
 	            this.LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData));
            }
            
            return result;
        }

        public bool Update(SDA_GROUP_TYPE data)
        {
            bool result = false;
            try
            {
                this.Input = LogUtil.TraceData(LogUtil.GetMemberName(() => data), data);
                result = UpdateWorker.Update(data);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                result = false;
            }
            
            if (!result)
            {
 	            this.LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => data), data));
            }
            
            return result;
        }

        public bool UpdateList(List<SDA_GROUP_TYPE> listData)
        {
            bool result = false;
            try
            {
                this.Input = LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData);
                result = UpdateWorker.UpdateList(listData);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                result = false;
            }
            
            if (!result)
            {
 	            this.LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData));
            }
            
            return result;
        }

        public bool Delete(SDA_GROUP_TYPE data)
        {
            bool result = false;
            try
            {
                this.Input = LogUtil.TraceData(LogUtil.GetMemberName(() => data), data);
                // Delete and Truncate both take a whole entity rather than an id, and the worker
                // decides what to match on.
                result = DeleteWorker.Delete(data);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                result = false;
            }
            
            if (!result)
            {
 	            this.LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => data), data));
            }
            
            return result;
        }

        public bool DeleteList(List<SDA_GROUP_TYPE> listData)
        {
            bool result = false;
            try
            {
                this.Input = LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData);
                result = DeleteWorker.DeleteList(listData);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                result = false;
            }
            
            if (!result)
            {
 	            this.LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData));
            }
            
            return result;
        }

        public bool Truncate(SDA_GROUP_TYPE data)
        {
            bool result = false;
            try
            {
                this.Input = LogUtil.TraceData(LogUtil.GetMemberName(() => data), data);
                result = TruncateWorker.Truncate(data);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                result = false;
            }
            
            if (!result)
            {
 	            this.LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => data), data));
            }
            
            return result;
        }

        public bool TruncateList(List<SDA_GROUP_TYPE> listData)
        {
            bool result = false;
            try
            {
                this.Input = LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData);
                result = TruncateWorker.TruncateList(listData);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                result = false;
            }
            
            if (!result)
            {
 	            this.LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData));
            }
            
            return result;
        }

        public List<SDA_GROUP_TYPE> Get(SdaGroupTypeSO search, CommonParam param)
        {
            // Starts as an empty list so that a failure before the worker returns still gives
            // callers a non-null list to clear and return.
            List<SDA_GROUP_TYPE> result = new List<SDA_GROUP_TYPE>();
            try
            {
                this.Input = LogUtil.TraceData(LogUtil.GetMemberName(() => param), param) + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search);
                result = GetWorker.Get(search, param);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                // Flags the failure on the caller's CommonParam, since the returned empty list
                // alone cannot be told apart from a search with no matches.
                param.HasException = true;
                result.Clear();
            }
            
            // This reads the flag after the call rather than the caught exception, so it also logs
            // when the worker sets HasException without throwing. It also logs when param already
            // carried the flag from an earlier call.
            if (param.HasException)
            {
 	            this.LogInOut();
            }
            
            return result;
        }

        public SDA_GROUP_TYPE GetById(long id, SdaGroupTypeSO search)
        {
            // Null is returned both when the worker returns null and when an exception is caught,
            // so callers cannot tell a missing id from a failure by the result alone.
            SDA_GROUP_TYPE result = null;
            try
            {
                this.Input = LogUtil.TraceData(LogUtil.GetMemberName(() => id), id) + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search);
                result = GetWorker.GetById(id, search);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                result = null;
                // LogInOut runs only in the catch here, because there is no param flag to test
                // afterwards as Get does.
                this.LogInOut();
            }
            
            return result;
        }

        /// <summary>
        /// Unlike the query methods, exceptions are not turned into a default value, because a
        /// false result would be indistinguishable from a real answer.
        /// </summary>
        public bool IsUnLock(long id)
        {
            try
            {
                this.Input = LogUtil.TraceData(LogUtil.GetMemberName(() => id), id);
                return CheckWorker.IsUnLock(id);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                this.LogInOut();
                // A bare throw rethrows the same exception with its original stack trace after
                // logging, so the caller still sees the failure.
                throw;
            }
        }

        public SDA_GROUP_TYPE GetByCode(string code, SdaGroupTypeSO search)
        {
            // As in GetById, a null result here covers both a code not found by the worker and a
            // caught exception.
            SDA_GROUP_TYPE result = null;
            try
            {
                this.Input = LogUtil.TraceData(LogUtil.GetMemberName(() => code), code) + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search);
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
        /// On failure this returns an empty dictionary and, like Get, sets param.HasException.
        /// </summary>
        public Dictionary<string, SDA_GROUP_TYPE> GetDicByCode(SdaGroupTypeSO search, CommonParam param)
        {
            Dictionary<string, SDA_GROUP_TYPE> result = new Dictionary<string, SDA_GROUP_TYPE>();
            try
            {
                this.Input = LogUtil.TraceData(LogUtil.GetMemberName(() => param), param) + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search);
                result = GetWorker.GetDicByCode(search, param);
            }
            catch (Exception ex)
            {
                // HasException is set before logging, so the flag is on param even if a logging
                // call throws afterwards.
                param.HasException = true;
                LogSystem.Error(ex);
                result.Clear();
                // LogInOut is called only when an exception is caught, so if the worker sets
                // HasException without throwing, nothing is logged, unlike in Get.
                this.LogInOut();
            }
            
            return result;
        }

        /// <summary>
        /// The id is nullable and is passed to the worker as is, together with the code, and any
        /// exception from the check is logged and then rethrown.
        /// </summary>
        public bool ExistsCode(string code, long? id)
        {
            try
            {
                this.Input = LogUtil.TraceData(LogUtil.GetMemberName(() => code), code) + LogUtil.TraceData(LogUtil.GetMemberName(() => id), id);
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
