/*
 * Exposes group-type operations by creating a new SdaGroupTypeBO per call and forwarding the
 * caller's object to it. Each method checks data with IsNotNull, invokes the BO, then calls
 * CopyCommonParamInfo with the BO. Exceptions, including the ArgumentNullException for rejected
 * input, are logged, set param.HasException and are swallowed, so the caller gets default(T), null
 * or false.
 */
using Inventec.Core;
using System;
using SDA.MANAGER.Base;

namespace SDA.MANAGER.Manager
{
    public class SdaGroupTypeManager : ManagerBase
    {
        public SdaGroupTypeManager(CommonParam param)
            : base(param)
        {
        }

        /// <summary>
        /// Gives back the BO's Get result as T, or default(T) after any exception.
        /// </summary>
        public T Get<T>(Object data)
        {
            T result = default(T);
            try
            {
                // Caught by the catch below, so a rejected argument ends in a default result, not
                // a thrown error.
                if (!IsNotNull(data))
                    throw new ArgumentNullException("data");
                SDA.MANAGER.Core.SdaGroupType.SdaGroupTypeBO currentBO = new SDA.MANAGER.Core.SdaGroupType.SdaGroupTypeBO();
                // Only this read path passes param to the BO first; the write methods call the BO
                // without it.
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
        /// Returns the passed-in object itself when the BO accepts it, else null. Only an exception
        /// also sets param.HasException here.
        /// </summary>
        public Object Create(Object data)
        {
            Object result = null;
            try
            {
                if (!IsNotNull(data))
                    throw new ArgumentNullException("data");
                SDA.MANAGER.Core.SdaGroupType.SdaGroupTypeBO currentBO = new SDA.MANAGER.Core.SdaGroupType.SdaGroupTypeBO();
                if (currentBO.Create(data))
                {
					result = data;
                }
                // Runs after a true or false BO result, but not after a throw.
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
        /// Same shape as Create: the input object on success, null otherwise.
        /// </summary>
        public Object Update(Object data)
        {
            Object result = null;
            try
            {
                if (!IsNotNull(data))
                    throw new ArgumentNullException("data");
                SDA.MANAGER.Core.SdaGroupType.SdaGroupTypeBO currentBO = new SDA.MANAGER.Core.SdaGroupType.SdaGroupTypeBO();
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
        /// Returns the input object only when the BO's ChangeLock returns true.
        /// </summary>
        public Object ChangeLock(Object data)
        {
            Object result = null;
            try
            {
				if (!IsNotNull(data))
					throw new ArgumentNullException("data");
                SDA.MANAGER.Core.SdaGroupType.SdaGroupTypeBO currentBO = new SDA.MANAGER.Core.SdaGroupType.SdaGroupTypeBO();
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
        /// True only on a confirmed BO delete; every failure path gives false.
        /// </summary>
        public bool Delete(Object data)
        {
            bool result = false;
            try
            {
				if (!IsNotNull(data))
					throw new ArgumentNullException("data");
                SDA.MANAGER.Core.SdaGroupType.SdaGroupTypeBO currentBO = new SDA.MANAGER.Core.SdaGroupType.SdaGroupTypeBO();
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
