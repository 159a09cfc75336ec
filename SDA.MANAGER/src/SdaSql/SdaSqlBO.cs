using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaSql.Get;

namespace SDA.MANAGER.Core.SdaSql
{
    /// <summary>
    /// The reads that the checks make; failures come back through param.
    /// </summary>
    internal class SdaSqlBO : BusinessObjectBase
    {
        internal T Get<T>(object data)
        {
            return Execute<T>(new SdaSqlGet(param, data));
        }
    }
}
