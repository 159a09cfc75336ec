using Inventec.Common.Logging;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaNotify.Get;
using System;

namespace SDA.MANAGER.Core.SdaNotify
{
    /// <summary>
    /// The reads that the checks make; failures come back through param.
    /// </summary>
    internal partial class SdaNotifyBO : BusinessObjectBase
    {
        internal T Get<T>(object data)
        {
            T result = default(T);
            try
            {
                IDelegacyT delegacy = new SdaNotifyGet(param, data);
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
