using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaProvince.Get;

namespace SDA.MANAGER.Core.SdaProvince
{
    /// <summary>
    /// The reads that the checks make; failures come back through param.
    /// </summary>
    internal class SdaProvinceBO : BusinessObjectBase
    {
        internal T Get<T>(object data)
        {
            return Execute<T>(new SdaProvinceGet(param, data));
        }
    }
}
