/*
 * Exposes district reads and writes by creating a new SdaDistrictBO on every call and forwarding
 * the caller's object to it, so no BO state carries over between calls. Each method checks data
 * with IsNotNull, calls the BO, then calls CopyCommonParamInfo with that BO. Any exception is
 * logged, sets param.HasException and makes the method return null, false or default(T). This
 * includes the ArgumentNullException thrown for rejected input. Callers must therefore inspect
 * param rather than expect an exception to escape.
 */
using Inventec.Core;
using System;
using System.Collections.Generic;
using SDA.MANAGER.Base;

namespace SDA.MANAGER.Manager
{
    public class SdaDistrictManager : ManagerBase
    {
        public SdaDistrictManager(CommonParam param)
            : base(param)
        {
        }

        /// <summary>
        /// Returns the BO's result typed as T. On failure it returns T's default, for example null
        /// for a list type or 0 for int.
        /// </summary>
        public T Get<T>(Object data)
        {
            T result = default(T);
            try
            {
                // The throw does not leave the method: the catch below logs it and turns it into a
                // default result.
                if (!IsNotNull(data))
                    throw new ArgumentNullException("data");
                SDA.MANAGER.Core.SdaDistrict.SdaDistrictBO currentBO = new MANAGER.Core.SdaDistrict.SdaDistrictBO();
                // Only the read paths, Get and GetDynamic, hand param to the BO before the call;
                // the write methods below skip this step.
                currentBO.CopyCommonParamInfoGet(param);
                result = currentBO.Get<T>(data);
                // Not reached when the BO throws, because control jumps straight to the catch
                // block.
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
        /// On success it returns the very object passed in, not a new one. Otherwise it returns
        /// null. A null can mean either a BO refusal or an exception, and only the exception path
        /// sets param.HasException here.
        /// </summary>
        public Object Create(Object data)
        {
            Object result = null;
            try
            {
                if (!IsNotNull(data))
                    throw new ArgumentNullException("data");
                SDA.MANAGER.Core.SdaDistrict.SdaDistrictBO currentBO = new SDA.MANAGER.Core.SdaDistrict.SdaDistrictBO();
                if (currentBO.Create(data))
                {
					result = data;
                }
                // Runs whether the BO returned true or false, so the caller's param reflects the
                // BO's run either way.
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
        /// Same contract as Create: the input object comes back on success, and null comes back on
        /// refusal or exception.
        /// </summary>
        public Object Update(Object data)
        {
            Object result = null;
            try
            {
                if (!IsNotNull(data))
                    throw new ArgumentNullException("data");
                SDA.MANAGER.Core.SdaDistrict.SdaDistrictBO currentBO = new SDA.MANAGER.Core.SdaDistrict.SdaDistrictBO();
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
        /// Returns the input object when the BO's ChangeLock returns true, otherwise null.
        /// </summary>
        public Object ChangeLock(Object data)
        {
            Object result = null;
            try
            {
				if (!IsNotNull(data))
					throw new ArgumentNullException("data");
                SDA.MANAGER.Core.SdaDistrict.SdaDistrictBO currentBO = new SDA.MANAGER.Core.SdaDistrict.SdaDistrictBO();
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
        /// Returns true only when the BO's Delete returns true. Rejected input, a refusal or an
        /// exception all give false.
        /// </summary>
        public bool Delete(Object data)
        {
            bool result = false;
            try
            {
				if (!IsNotNull(data))
					throw new ArgumentNullException("data");
                SDA.MANAGER.Core.SdaDistrict.SdaDistrictBO currentBO = new SDA.MANAGER.Core.SdaDistrict.SdaDistrictBO();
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
        /// Forwards to the BO's GetDynamic and returns whatever list it yields. An exception gives
        /// null.
        /// </summary>
        public List<object> GetDynamic(Object data)
        {
            List<Object> result = null;
            try
            {
                if (!IsNotNull(data))
                    throw new ArgumentNullException("data");
                SDA.MANAGER.Core.SdaDistrict.SdaDistrictBO currentBO = new MANAGER.Core.SdaDistrict.SdaDistrictBO();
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
