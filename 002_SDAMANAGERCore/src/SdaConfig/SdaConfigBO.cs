using Inventec.Common.Logging;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaConfig.Get;
using System;

namespace SDA.MANAGER.Core.SdaConfig
{
    /// <summary>
    /// The reads that the checks make; failures come back through param.
    /// </summary>
    internal partial class SdaConfigBO : BusinessObjectBase
    {
        internal T Get<T>(object data)
        {
            T result = default(T);
            try
            {
                IDelegacyT delegacy = new SdaConfigGet(param, data);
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
