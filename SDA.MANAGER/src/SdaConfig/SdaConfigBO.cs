using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaConfig.Get;

namespace SDA.MANAGER.Core.SdaConfig
{
    /// <summary>
    /// The reads that the checks make; failures come back through param.
    /// </summary>
    internal class SdaConfigBO : BusinessObjectBase
    {
        internal T Get<T>(object data)
        {
            return Execute<T>(new SdaConfigGet(param, data));
        }
    }
}
