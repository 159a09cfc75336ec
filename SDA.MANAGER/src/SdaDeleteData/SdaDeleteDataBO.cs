using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaDeleteData.Get;

namespace SDA.MANAGER.Core.SdaDeleteData
{
    /// <summary>
    /// The reads that the checks make; failures come back through param.
    /// </summary>
    internal class SdaDeleteDataBO : BusinessObjectBase
    {
        internal T Get<T>(object data)
        {
            return Execute<T>(new SdaDeleteDataGet(param, data));
        }
    }
}
