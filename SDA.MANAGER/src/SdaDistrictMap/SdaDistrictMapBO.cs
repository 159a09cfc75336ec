using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaDistrictMap.Get;

namespace SDA.MANAGER.Core.SdaDistrictMap
{
    /// <summary>
    /// The reads that the checks make; failures come back through param.
    /// </summary>
    internal class SdaDistrictMapBO : BusinessObjectBase
    {
        internal T Get<T>(object data)
        {
            return Execute<T>(new SdaDistrictMapGet(param, data));
        }
    }
}
