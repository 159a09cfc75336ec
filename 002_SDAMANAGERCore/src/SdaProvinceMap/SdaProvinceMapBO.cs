using Inventec.Common.Logging;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaProvinceMap.Get;
using System;

namespace SDA.MANAGER.Core.SdaProvinceMap
{
    /// <summary>
    /// The reads that the checks make; failures come back through param.
    /// </summary>
    internal partial class SdaProvinceMapBO : BusinessObjectBase
    {
        internal T Get<T>(object data)
        {
            T result = default(T);
            try
            {
                IDelegacyT delegacy = new SdaProvinceMapGet(param, data);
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
