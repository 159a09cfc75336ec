using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaEventLog.Get;

namespace SDA.MANAGER.Core.SdaEventLog
{
    /// <summary>
    /// The reads that the checks make; failures come back through param.
    /// </summary>
    internal class SdaEventLogBO : BusinessObjectBase
    {
        internal T Get<T>(object data)
        {
            return Execute<T>(new SdaEventLogGet(param, data));
        }
    }
}
