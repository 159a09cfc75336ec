/*
 * Exposes ethnic-group reads and writes by building a new SdaEthnicBO for each call and passing
 * the caller's object through to it. Every method checks data with IsNotNull, calls one BO method,
 * then calls CopyCommonParamInfo with the BO. Failures never propagate: exceptions, including the
 * ArgumentNullException raised for rejected input, are logged, set param.HasException and become a
 * null, false or default(T) return.
 */
using Inventec.Core;
using System;
using System.Collections.Generic;
using SDA.MANAGER.Base;

namespace SDA.MANAGER.Manager
{
    public class SdaEthnicManager : ManagerBase
    {
        public SdaEthnicManager(CommonParam param)
            : base(param)
        {
        }

        /// <summary>
        /// The result is whatever the BO's Get returns as T. If anything throws, the caller gets
        /// default(T) instead, for example null for a reference type.
        /// </summary>
        public T Get<T>(Object data)
        {
            T result = default(T);
            try
            {
                // Thrown only to reach the shared catch path; the caller never sees this
                // exception.
                if (!IsNotNull(data))
                    throw new ArgumentNullException("data");
                SDA.MANAGER.Core.SdaEthnic.SdaEthnicBO currentBO = new MANAGER.Core.SdaEthnic.SdaEthnicBO();
                // Read paths pass param into the BO before querying; Create, Update, ChangeLock
                // and Delete do not.
                currentBO.CopyCommonParamInfoGet(param);
                result = currentBO.Get<T>(data);
                // Skipped if the BO throws, since execution moves directly to the catch.
                CopyCommonParamInfo(currentBO);
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
                param.HasException = true;
                result = default(T);
            }
            return result;
        }

        /// <summary>
        /// Hands back the same input object when the BO's Create succeeds, and null otherwise. To
        /// tell a refusal from an exception, check param.HasException, which only the catch sets
        /// here.
        /// </summary>
        public Object Create(Object data)
        {
            Object result = null;
            try
            {
                if (!IsNotNull(data))
                    throw new ArgumentNullException("data");
                SDA.MANAGER.Core.SdaEthnic.SdaEthnicBO currentBO = new SDA.MANAGER.Core.SdaEthnic.SdaEthnicBO();
                if (currentBO.Create(data))
                {
					result = data;
                }
                // Called for both true and false BO outcomes.
                CopyCommonParamInfo(currentBO);
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
                param.HasException = true;
                result = null;
            }
            return result;
        }

        /// <summary>
        /// Mirrors Create: the input object on success, null on refusal or exception.
        /// </summary>
        public Object Update(Object data)
        {
            Object result = null;
            try
            {
                if (!IsNotNull(data))
                    throw new ArgumentNullException("data");
                SDA.MANAGER.Core.SdaEthnic.SdaEthnicBO currentBO = new SDA.MANAGER.Core.SdaEthnic.SdaEthnicBO();
                if (currentBO.Update(data))
                {
					result = data;
                }
                CopyCommonParamInfo(currentBO);
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
                param.HasException = true;
                result = null;
            }
            return result;
        }

        /// <summary>
        /// The input object is returned when the BO's ChangeLock reports true; otherwise the result
        /// is null.
        /// </summary>
        public Object ChangeLock(Object data)
        {
            Object result = null;
            try
            {
				if (!IsNotNull(data))
					throw new ArgumentNullException("data");
                SDA.MANAGER.Core.SdaEthnic.SdaEthnicBO currentBO = new SDA.MANAGER.Core.SdaEthnic.SdaEthnicBO();
				if (currentBO.ChangeLock(data))
				{
					result = data;
				}
                CopyCommonParamInfo(currentBO);
            }
            catch (Exception ex)
            {
				Inventec.Common.Logging.LogSystem.Error(ex);
                param.HasException = true;
                result = null;
            }
            return result;
        }

        /// <summary>
        /// True only when the BO confirms the delete. Rejected data, a refusal or an exception all
        /// yield false.
        /// </summary>
        public bool Delete(Object data)
        {
            bool result = false;
            try
            {
				if (!IsNotNull(data))
					throw new ArgumentNullException("data");
                SDA.MANAGER.Core.SdaEthnic.SdaEthnicBO currentBO = new SDA.MANAGER.Core.SdaEthnic.SdaEthnicBO();
                if (currentBO.Delete(data))
				{
					result = true;
				}
                CopyCommonParamInfo(currentBO);
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
                param.HasException = true;
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Returns the BO's dynamic list unchanged, or null if an exception occurs.
        /// </summary>
        public List<object> GetDynamic(Object data)
        {
            List<Object> result = null;
            try
            {
                if (!IsNotNull(data))
                    throw new ArgumentNullException("data");
                SDA.MANAGER.Core.SdaEthnic.SdaEthnicBO currentBO = new MANAGER.Core.SdaEthnic.SdaEthnicBO();
                currentBO.CopyCommonParamInfoGet(param);
                result = currentBO.GetDynamic(data);
                CopyCommonParamInfo(currentBO);
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
                param.HasException = true;
                result = null;
            }
            return result;
        }
    }
}
