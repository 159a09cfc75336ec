/*
 * Exposes religion operations by creating a new SdaReligionBO for every call and passing the
 * caller's object to it. Each method checks data with IsNotNull, calls the BO, then calls
 * CopyCommonParamInfo with that BO. Any exception, including the ArgumentNullException for
 * rejected input, is logged and sets param.HasException. It is then converted to default(T), null
 * or false rather than rethrown.
 */
using Inventec.Core;
using System;
using SDA.MANAGER.Base;

namespace SDA.MANAGER.Manager
{
    public class SdaReligionManager : ManagerBase
    {
        public SdaReligionManager(CommonParam param)
            : base(param)
        {
        }

        /// <summary>
        /// Returns the BO's Get result as T. On any exception it returns default(T), for example
        /// null for a list.
        /// </summary>
        public T Get<T>(Object data)
        {
            T result = default(T);
            try
            {
                // Handled by the catch below, so the caller sees a default result and
                // param.HasException set.
                if (!IsNotNull(data))
                    throw new ArgumentNullException("data");
                SDA.MANAGER.Core.SdaReligion.SdaReligionBO currentBO = new SDA.MANAGER.Core.SdaReligion.SdaReligionBO();
                // Get is the only method here that passes param into the BO before calling it.
                currentBO.CopyCommonParamInfoGet(param);
                result = currentBO.Get<T>(data);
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
        /// On success the caller gets back the exact object it passed; on refusal or exception it
        /// gets null. Only the exception case also sets param.HasException.
        /// </summary>
        public Object Create(Object data)
        {
            Object result = null;
            try
            {
                if (!IsNotNull(data))
                    throw new ArgumentNullException("data");
                SDA.MANAGER.Core.SdaReligion.SdaReligionBO currentBO = new SDA.MANAGER.Core.SdaReligion.SdaReligionBO();
                if (currentBO.Create(data))
                {
					result = data;
                }
                // Executes after either BO outcome, but not when the BO throws.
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
        /// As with Create, the input object or null is returned.
        /// </summary>
        public Object Update(Object data)
        {
            Object result = null;
            try
            {
                if (!IsNotNull(data))
                    throw new ArgumentNullException("data");
                SDA.MANAGER.Core.SdaReligion.SdaReligionBO currentBO = new SDA.MANAGER.Core.SdaReligion.SdaReligionBO();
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
        /// The input object is returned when the BO's ChangeLock succeeds; otherwise null.
        /// </summary>
        public Object ChangeLock(Object data)
        {
            Object result = null;
            try
            {
				if (!IsNotNull(data))
					throw new ArgumentNullException("data");
                SDA.MANAGER.Core.SdaReligion.SdaReligionBO currentBO = new SDA.MANAGER.Core.SdaReligion.SdaReligionBO();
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
        /// True only when the BO reports a successful delete.
        /// </summary>
        public bool Delete(Object data)
        {
            bool result = false;
            try
            {
				if (!IsNotNull(data))
					throw new ArgumentNullException("data");
                SDA.MANAGER.Core.SdaReligion.SdaReligionBO currentBO = new SDA.MANAGER.Core.SdaReligion.SdaReligionBO();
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
    }
}
