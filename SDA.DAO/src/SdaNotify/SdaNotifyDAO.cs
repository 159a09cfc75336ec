/*
 * Public entry point for SDA_NOTIFY data access. Each operation fetches the matching worker
 * (create, update, delete, truncate, get or check) from Worker.Get and forwards its arguments
 * unchanged. Every method except IsUnLock wraps the call so that any exception is logged and
 * turned into a failure value. Writes return false, Get returns an empty list and GetById returns
 * null. IsUnLock logs and rethrows, so its callers must handle exceptions themselves.
 */
using System;
using System.Collections.Generic;
using Inventec.Common.Logging;
using Inventec.Common.Repository;
using Inventec.Core;
using System.Data.SqlClient;
using Oracle.ManagedDataAccess.Client;
using SDA.DAO.StagingObject;
using SDA.DAO.Base;

namespace SDA.DAO.SdaNotify
{
    public class SdaNotifyDAO : EntityBase
    {
		/// <summary>
		/// Each worker property asks Worker.Get for an instance on every access and casts it to the
		/// worker type.
		/// </summary>
		private SdaNotifyCreate CreateWorker
        { 
            get
            {
                return (SdaNotifyCreate)Worker.Get<SdaNotifyCreate>();
            }
        }

        private SdaNotifyUpdate UpdateWorker
        { 
            get
            {
                return (SdaNotifyUpdate)Worker.Get<SdaNotifyUpdate>();
            }
        }

        private SdaNotifyDelete DeleteWorker
        { 
            get
            {
                return (SdaNotifyDelete)Worker.Get<SdaNotifyDelete>();
            }
        }

        private SdaNotifyTruncate TruncateWorker
        { 
            get
            {
                return (SdaNotifyTruncate)Worker.Get<SdaNotifyTruncate>();
            }
        }

        private SdaNotifyGet GetWorker
        { 
            get
            {
                return (SdaNotifyGet)Worker.Get<SdaNotifyGet>();
            }
        }
        
        private SdaNotifyCheck CheckWorker
        { 
            get
            {
                return (SdaNotifyCheck)Worker.Get<SdaNotifyCheck>();
            }
        }
		
        /// <summary>
        /// Validation failures inside the worker already come back as false; the catch here covers
        /// exceptions that escape the worker, such as one thrown by the bridge.
        /// </summary>
        public bool Create(SDA.EFMODEL.DataModels.SDA_NOTIFY data)
        {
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
            return result;
        }

        public bool CreateList(List<SDA.EFMODEL.DataModels.SDA_NOTIFY> listData)
        {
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
            return result;
        }
        
		public bool Update(SDA.EFMODEL.DataModels.SDA_NOTIFY data)
        {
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
            return result;
        }

        public bool UpdateList(List<SDA.EFMODEL.DataModels.SDA_NOTIFY> listData)
        {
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
            return result;
        }
		
		/// <summary>
		/// The record itself is forwarded; the worker reduces it to its ID before calling the
		/// bridge.
		/// </summary>
		public bool Delete(SDA.EFMODEL.DataModels.SDA_NOTIFY data)
        {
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
            return result;
        }
        
        /// <summary>
        /// DeleteWorker.DeleteList logs and swallows exceptions raised inside it, so a false here
        /// usually comes from that inner handler rather than from this catch.
        /// </summary>
        public bool DeleteList(List<SDA.EFMODEL.DataModels.SDA_NOTIFY> listData)
        {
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
            return result;
        }

        public bool Truncate(SDA.EFMODEL.DataModels.SDA_NOTIFY data)
        {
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
            return result;
        }

        /// <summary>
        /// Unlike the SdaNational batch truncate, the SdaNotify worker passes the list straight to
        /// the bridge, so bridge exceptions surface here and are logged.
        /// </summary>
        public bool TruncateList(List<SDA.EFMODEL.DataModels.SDA_NOTIFY> listData)
        {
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
            return result;
        }

		/// <summary>
		/// param carries paging input (Start, Limit) in and the total Count and HasException flag
		/// out. The worker sets HasException itself on failure, and this catch sets it again for
		/// exceptions that escape the worker.
		/// </summary>
		public List<SDA.EFMODEL.DataModels.SDA_NOTIFY> Get(SdaNotifySO search, CommonParam param)
        {
            List<SDA.EFMODEL.DataModels.SDA_NOTIFY> result = new List<SDA.EFMODEL.DataModels.SDA_NOTIFY>();
            try
            {
                result = GetWorker.Get(search, param);
            }
            catch (Exception ex)
            {
                param.HasException = true;
                LogSystem.Error(ex);
                result.Clear();
            }
            return result;
        }

        /// <summary>
        /// Null is returned both when no record matches and when anything fails, so callers cannot
        /// tell the two apart from the result alone.
        /// </summary>
        public SDA.EFMODEL.DataModels.SDA_NOTIFY GetById(long id, SdaNotifySO search)
        {
            SDA.EFMODEL.DataModels.SDA_NOTIFY result = null;
            try
            {
                result = GetWorker.GetById(id, search);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                result = null;
            }
            return result;
        }

        public bool IsUnLock(long id)
        {
            try
            {
                return CheckWorker.IsUnLock(id);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                // A bare throw keeps the original stack trace, letting callers see why the lock
                // check failed instead of receiving a default value.
                throw;
            }
        }
    }
}
