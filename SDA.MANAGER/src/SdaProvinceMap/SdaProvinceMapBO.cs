using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaProvinceMap.Get;

namespace SDA.MANAGER.Core.SdaProvinceMap
{
    /// <summary>
    /// The reads that the checks make; failures come back through param.
    /// </summary>
    internal class SdaProvinceMapBO : BusinessObjectBase
    {
        internal T Get<T>(object data)
        {
            return Execute<T>(new SdaProvinceMapGet(param, data));
        }
    }
}
