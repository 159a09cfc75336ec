/*
 * Exposes create, update, delete, truncate, lookup and check operations for SDA_COMMUNE records by
 * passing each call to a worker object that a property fetches from Worker.Get on every read.
 * Every public method first writes its arguments into the inherited Input member inside a try
 * block whose failure is only logged. It then calls the worker inside a second try block. Write
 * methods turn any exception into false, list queries into an empty collection with
 * param.HasException set, and single-record lookups into null. The two check methods log the
 * exception and rethrow it.
 */
using Inventec.Common.Logging;
using Inventec.Common.Repository;
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.DAO.StagingObject;
using System;
using System.Collections.Generic;

namespace SDA.DAO.SdaCommune
{
/// <summary>
/// Input and LogInOut are not declared in this class, so they are members inherited from
/// EntityBase. Each method fills Input before calling a worker, so a later LogInOut call can report
/// what was being processed.
/// </summary>
[LogTrace(LogType = LogTrace.TraceType.DAO)]
	public class SdaCommuneDAO : EntityBase
	{
		/// <summary>
		/// Each worker property calls Worker.Get on every read rather than caching the result. The
		/// explicit cast throws InvalidCastException if another type comes back, and that exception
		/// is caught and logged by the calling method's second try block.
		/// </summary>
		private SdaCommuneCreate CreateWorker
		{
			get
			{
				return (SdaCommuneCreate)Worker.Get<SdaCommuneCreate>();
			}
		}
		private SdaCommuneUpdate UpdateWorker
		{
			get
			{
				return (SdaCommuneUpdate)Worker.Get<SdaCommuneUpdate>();
			}
		}
		private SdaCommuneDelete DeleteWorker
		{
			get
			{
				return (SdaCommuneDelete)Worker.Get<SdaCommuneDelete>();
			}
		}
		private SdaCommuneTruncate TruncateWorker
		{
			get
			{
				return (SdaCommuneTruncate)Worker.Get<SdaCommuneTruncate>();
			}
		}
		private SdaCommuneGet GetWorker
		{
			get
			{
				return (SdaCommuneGet)Worker.Get<SdaCommuneGet>();
			}
		}
		private SdaCommuneCheck CheckWorker
		{
			get
			{
				return (SdaCommuneCheck)Worker.Get<SdaCommuneCheck>();
			}
		}

        /// <summary>
        /// Returns true only when the worker reports success. A thrown exception and a plain false
        /// return are handled alike: both reach the LogInOut call below.
        /// </summary>
        public bool Create(SDA_COMMUNE data)
        {
            // Tracing sits in its own try block, so an error while serializing data for the log is
            // logged but never stops the write itself.
            try
            { 
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => data), data);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
            }
            
			bool result = false;
            try
            {
				result = CreateWorker.Create(data);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
				result = false;
            }
			// On failure the result and the input are traced once more and handed to LogInOut, so
			// the log shows the record that failed. Successful calls skip this step.
			if(!result)
			{
			    LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result)+ LogUtil.TraceData(LogUtil.GetMemberName(() => data), data));
			}
			return result;
        }

        /// <summary>
        /// Follows the same pattern as Create, but the whole list goes to one worker call. One
        /// false return or exception makes the entire batch report false, and whether any rows were
        /// kept is decided by the worker.
        /// </summary>
        public bool CreateList(List<SDA_COMMUNE > listData)
        {
            try
            { 
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
            }
            
			bool result = false;
            try
            {
				result = CreateWorker.CreateList(listData);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
				result = false;
            }
			if(!result)
			{
			    LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result)+ LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData));
			}
			return result;
        }

        /// <summary>
        /// Same flow as Create. A false return from the worker and an exception both end in false
        /// plus the LogInOut trace.
        /// </summary>
        public bool Update(SDA_COMMUNE data)
        {
            try
            { 
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => data), data);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
            }
            
			bool result = false;
            try
            {
				result = UpdateWorker.Update(data);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
				result = false;
            }
			if(!result)
			{
			    LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result)+ LogUtil.TraceData(LogUtil.GetMemberName(() => data), data));
			}
			return result;
        }

        /// <summary>
        /// Batch form of Update: one worker call for the whole list, with a single true or false
        /// result for all of it.
        /// </summary>
        public bool UpdateList(List<SDA_COMMUNE > listData)
        {
            try
            { 
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
            }
            
			bool result = false;
            try
            {
				result = UpdateWorker.UpdateList(listData);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
				result = false;
            }
			if(!result)
			{
			    LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result)+ LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData));
			}
			return result;
        }

        /// <summary>
        /// Same flow as Create. The worker alone decides what deleting this entity means and when
        /// it returns false.
        /// </summary>
        public bool Delete(SDA_COMMUNE data)
        {
            try
            { 
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => data), data);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
            }
            
			bool result = false;
            try
            {
				result = DeleteWorker.Delete(data);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
				result = false;
            }
			if(!result)
			{
			    LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result)+ LogUtil.TraceData(LogUtil.GetMemberName(() => data), data));
			}
			return result;
        }

        /// <summary>
        /// Batch form of Delete, using the same logging and false-on-exception rules as CreateList.
        /// </summary>
        public bool DeleteList(List<SDA_COMMUNE> listData)
        {
            try
            { 
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
            }
			bool result = false;
            try
            {
				result = DeleteWorker.DeleteList(listData);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
				result = false;
            }
			if(!result)
			{
			    LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result)+ LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData));
			}
			return result;
        }

        /// <summary>
        /// Takes the entity in the same way as Delete. What truncating does beyond that is up to
        /// SdaCommuneTruncate.
        /// </summary>
        public bool Truncate(SDA_COMMUNE data)
        {
            try
            { 
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => data), data);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
            }
            
			bool result = false;
            try
            {
				result = TruncateWorker.Truncate(data);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
				result = false;
            }
			if(!result)
			{
			    LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result)+ LogUtil.TraceData(LogUtil.GetMemberName(() => data), data));
			}
			return result;
        }
		
        /// <summary>
        /// Batch form of Truncate: the list goes to one worker call and yields one result.
        /// </summary>
        public bool TruncateList(List<SDA_COMMUNE > listData)
        {
            try
            { 
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
            }
			bool result = false;
            try
            {
				result = TruncateWorker.TruncateList(listData);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
				result = false;
            }
			if(!result)
			{
			    LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result)+ LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData));
			}
			return result;
        }

        /// <summary>
        /// The list is created before the call, so if the worker throws, the caller gets an empty
        /// list rather than null.
        /// </summary>
        public List<SDA_COMMUNE> Get(SdaCommuneSO search, CommonParam param)
        {
			List<SDA_COMMUNE> result = new List<SDA_COMMUNE>();
            try
            { 
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => param), param)+ LogUtil.TraceData(LogUtil.GetMemberName(() => search), search);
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
				// HasException is set so the caller can tell an empty list caused by an error from
				// a search that simply matched nothing.
				param.HasException = true;
                LogSystem.Error(ex);
				result.Clear();
            }
			// This check reads the flag itself, not whether this method caught anything. LogInOut
			// therefore also runs when the worker set HasException without throwing, or when the
			// caller passed a param that was already flagged.
			if(param.HasException)
			{
				LogInOut();
			}

			return result;
        }
		
		
		/// <summary>
		/// Returns null on an exception, and also whenever the worker returns null. Only the
		/// exception path calls LogInOut, so the two cases can be told apart only in the log.
		/// </summary>
		public SDA_COMMUNE GetById(long id, SdaCommuneSO search)
        {
			SDA_COMMUNE result = null;
            try
            { 
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => id), id)+ LogUtil.TraceData(LogUtil.GetMemberName(() => search), search);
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
		/// Unlike the other methods, this check does not hide failures. The caller must handle any
		/// exception the worker throws.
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
				// throw without an argument rethrows the same exception with its original stack
				// trace, after it has been logged and LogInOut has run.
				throw;
            }
        }

        /// <summary>
        /// Mirrors Get but returns V_SDA_COMMUNE rows. The empty-list-on-error and HasException
        /// rules are the same.
        /// </summary>
        public List<V_SDA_COMMUNE> GetView(SdaCommuneSO search, CommonParam param)
        {
			List<V_SDA_COMMUNE> result = new List<V_SDA_COMMUNE>();
            try
            { 
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => param), param)+ LogUtil.TraceData(LogUtil.GetMemberName(() => search), search);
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
			if(param.HasException)
			{
				LogInOut();
			}

			return result;
        }

    /// <summary>
    /// Same null-on-error behaviour as GetById, keyed by code instead of id. The search object is
    /// passed to the worker unchanged.
    /// </summary>
    public SDA_COMMUNE GetByCode(string code, SdaCommuneSO search)
        {
			SDA_COMMUNE result = null;
            try
            { 
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => code), code)+ LogUtil.TraceData(LogUtil.GetMemberName(() => search), search);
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
				LogInOut();
            }
            return result;
    }

    /// <summary>
    /// View counterpart of GetById: returns null on an exception, and LogInOut runs only in that
    /// case.
    /// </summary>
    public V_SDA_COMMUNE GetViewById(long id, SdaCommuneSO search)
        {
			V_SDA_COMMUNE result = null;
            try
            { 
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => id), id)+ LogUtil.TraceData(LogUtil.GetMemberName(() => search), search);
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
				LogInOut();
            }
            return result;
        }
		
		/// <summary>
		/// View counterpart of GetByCode, with the same null result and LogInOut call when the
		/// worker throws.
		/// </summary>
		public V_SDA_COMMUNE GetViewByCode(string code, SdaCommuneSO search)
        {
			V_SDA_COMMUNE result = null;
            try
            { 
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => code), code)+ LogUtil.TraceData(LogUtil.GetMemberName(() => search), search);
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
				LogInOut();
            }
            return result;
        }

        /// <summary>
        /// On failure this returns an empty dictionary and, like Get and GetView, sets
        /// param.HasException.
        /// </summary>
        public Dictionary<string,SDA_COMMUNE> GetDicByCode(SdaCommuneSO search, CommonParam param)
        {
			// Starts as an empty dictionary, so a caller never gets null from this method when the
			// worker throws.
			Dictionary<string,SDA_COMMUNE>  result = new Dictionary<string, SDA_COMMUNE>();
            try
            { 
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => param), param)+ LogUtil.TraceData(LogUtil.GetMemberName(() => search), search);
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
				// Unlike Get and GetView, LogInOut here runs only when an exception is caught, not
				// when the worker sets HasException on its own.
				LogInOut();
            }
            return result;
        }

        /// <summary>
        /// Both arguments go to the worker unchanged, including a null id. As in IsUnLock, an
        /// exception is logged, traced with LogInOut and rethrown rather than turned into false.
        /// </summary>
        public bool ExistsCode(string code, long? id)
        {
            try
            { 
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => code), code)+ LogUtil.TraceData(LogUtil.GetMemberName(() => id), id);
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
				LogInOut();
				throw;
            }
        }
	}
}
