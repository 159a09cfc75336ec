using Inventec.Common.Logging;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaEventLog.Get;
using System;

namespace SDA.MANAGER.Core.SdaEventLog
{
    /// <summary>
    /// The reads that the checks make; failures come back through param.
    /// </summary>
    internal partial class SdaEventLogBO : BusinessObjectBase
    {
        internal T Get<T>(object data)
        {
            T result = default(T);
            try
            {
                IDelegacyT delegacy = new SdaEventLogGet(param, data);
                result = delegacy.Execute<T>();
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                param.HasException = true;
                result = default(T);
            }
            return result;
        }





    }
}
