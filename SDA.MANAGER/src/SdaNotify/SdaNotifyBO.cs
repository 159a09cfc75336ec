using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaNotify.Get;

namespace SDA.MANAGER.Core.SdaNotify
{
    /// <summary>
    /// The reads that the checks make; failures come back through param.
    /// </summary>
    internal class SdaNotifyBO : BusinessObjectBase
    {
        internal T Get<T>(object data)
        {
            return Execute<T>(new SdaNotifyGet(param, data));
        }
    }
}
