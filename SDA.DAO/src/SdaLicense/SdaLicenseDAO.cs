/*
 * Gives callers one entry point for license records. Each method stores a trace of its arguments
 * in Input, then forwards to the worker for that operation. Workers come from Worker.Get, called
 * each time a worker property is read. For the create, update, delete and truncate methods, an
 * exception becomes false, and any false result is logged through LogInOut. Get returns an empty
 * list and sets param.HasException. GetById returns null. IsUnLock logs the exception and rethrows
 * it.
 */
using System;
using System.Collections.Generic;
using Inventec.Core;
using Inventec.Common.Repository;
using SDA.EFMODEL.DataModels;
using SDA.DAO.Base;
using Inventec.Common.Logging;
using SDA.DAO.StagingObject;

namespace SDA.DAO.SdaLicense
{
    public class SdaLicenseDAO : EntityBase
    {
		/// <summary>
		/// Each property calls Worker.Get on every read and casts the result. Every read happens
		/// inside a method's try block, so a failed lookup or cast is caught there like any other
		/// error.
		/// </summary>
		private SdaLicenseCreate CreateWorker { get { return (SdaLicenseCreate)Worker.Get<SdaLicenseCreate>(); } }
		private SdaLicenseUpdate UpdateWorker { get { return (SdaLicenseUpdate)Worker.Get<SdaLicenseUpdate>(); } }
		private SdaLicenseDelete DeleteWorker { get { return (SdaLicenseDelete)Worker.Get<SdaLicenseDelete>(); } }
        private SdaLicenseTruncate TruncateWorker { get { return (SdaLicenseTruncate)Worker.Get<SdaLicenseTruncate>(); } }
		private SdaLicenseGet GetWorker { get { return (SdaLicenseGet)Worker.Get<SdaLicenseGet>(); } }
		private SdaLicenseCheck CheckWorker { get { return (SdaLicenseCheck)Worker.Get<SdaLicenseCheck>(); } }

        /// <summary>
        /// Returns true only when the create worker reports success. If tracing or the worker
        /// throws, the exception is logged and the result is false.
        /// </summary>
        public bool Create(SDA_LICENSE data)
        { 
            bool result = false;
            try
            {
                // Input is assigned before the worker call, so it already holds the traced
                // argument if the call throws.
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => data), data);
                result = CreateWorker.Create(data);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                result = false;
            }
            // A false result from the worker and one from the catch block both reach this branch.
            // Both result and data are traced into LogInOut.
            if (!result)
            {
                LogInOut("" + LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => data), data));
            }
            return result;
        }
		
		/// <summary>
		/// Same pattern as Create, with the whole list passed in one call. The single bool tells
		/// nothing about which item failed.
		/// </summary>
		public bool CreateList(List<SDA_LICENSE> listData)
        {
			bool result = false;
			try
			{
				Input = LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData);
				result = CreateWorker.CreateList(listData);
			}
			catch (Exception ex)
			{
				LogSystem.Error(ex);
				result = false;
			}
			if (!result)
			{
				LogInOut("" + LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData));
			}
			return result;}
						
		/// <summary>
		/// Same wrapper as Create, routed to the update worker.
		/// </summary>
		public bool Update(SDA_LICENSE data)
        {
            bool result = false;
			try
			{
				Input = LogUtil.TraceData(LogUtil.GetMemberName(() => data), data);
				result = UpdateWorker.Update(data);
			}
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                result = false;
            }
            if (!result)
            {
                LogInOut("" + LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => data), data));
            }
            return result;
        }
		
		public bool UpdateList(List<SDA_LICENSE> listData)
        {
            bool result = false;
			try
			{
				Input = LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData);
				result = UpdateWorker.UpdateList(listData);
			}
			catch (Exception ex)
			{
				LogSystem.Error(ex);
				result = false;
			}
			if (!result)
			{
				LogInOut("" + LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData));
			}
			return result;}
		
		/// <summary>
		/// Delete and DeleteList forward to SdaLicenseDelete. Any exception that worker lets
		/// through is caught here and turned into false.
		/// </summary>
		public bool Delete(SDA_LICENSE data)
        {
            bool result = false;
			try
			{
				Input = LogUtil.TraceData(LogUtil.GetMemberName(() => data), data);
				result = DeleteWorker.Delete(data);
			}
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                result = false;
            }
            if (!result)
            {
                LogInOut("" + LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => data), data));
            }
            return result;
        }
		
		public bool DeleteList(List<SDA_LICENSE> listData)
        {
			bool result = false;
			try
			{
				Input = LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData);
				result = DeleteWorker.DeleteList(listData);
			}
			catch (Exception ex)
			{
				LogSystem.Error(ex);
				result = false;
			}
			if (!result)
			{
				LogInOut("" + LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData));
			}
			return result;
		}

        /// <summary>
        /// Same wrapper, routed to the truncate worker with the entity or list as given.
        /// </summary>
        public bool Truncate(SDA_LICENSE data)
        {
            bool result = false;
            try
            {
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => data), data);
                result = TruncateWorker.Truncate(data);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                result = false;
            }
            if (!result)
            {
                LogInOut("" + LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => data), data));
            }
            return result;
        }

        public bool TruncateList(List<SDA_LICENSE> listData)
        {
            bool result = false;
            try
            {
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData);
                result = TruncateWorker.TruncateList(listData);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                result = false;
            }
            if (!result)
            {
                LogInOut("" + LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData));
            }
            return result;
        }

		/// <summary>
		/// The result starts as an empty list. After an exception it is cleared, so callers get an
		/// empty list rather than null and must check param.HasException to tell failure from no
		/// matches.
		/// </summary>
		public List<SDA_LICENSE> Get(SdaLicenseSO search, CommonParam param)
		{
			List<SDA_LICENSE> result = new List<SDA_LICENSE>();
			try
			{
			Input = LogUtil.TraceData(LogUtil.GetMemberName(() => param), param) + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search);
				result = GetWorker.Get(search, param);
			}
			catch (Exception ex)
			{
				LogSystem.Error(ex);
				param.HasException = true;
				result.Clear();
			}
            // This fires whenever the flag is true at this point, whether the catch above set it
            // or it was already true.
            if (param.HasException)
            {
                LogInOut();
            }
			return result;
		}
		
		/// <summary>
		/// A null return is ambiguous: it is either the worker's own result or the mark of a caught
		/// exception. Only the exception path calls LogInOut.
		/// </summary>
		public SDA_LICENSE GetById(long id, SdaLicenseSO search)
		{
			SDA_LICENSE result = null;
			
			try
			{
			Input = LogUtil.TraceData(LogUtil.GetMemberName(() => id), id) + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search);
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
		/// Unlike the other methods, this one rethrows after logging, so callers must handle
		/// exceptions themselves. A bare throw keeps the original stack trace.
		/// </summary>
		public bool IsUnLock(long id)
		{
			try
			{
				Input = LogUtil.TraceData(LogUtil.GetMemberName(() => id), id);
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
