using Inventec.Common.Logging;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaSqlParam.Get;
using System;

namespace SDA.MANAGER.Core.SdaSqlParam
{
    /// <summary>
    /// The reads that the checks make; failures come back through param.
    /// </summary>
    internal partial class SdaSqlParamBO : BusinessObjectBase
    {
        internal T Get<T>(object data)
        {
            T result = default(T);
            try
            {
                IDelegacyT delegacy = new SdaSqlParamGet(param, data);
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
