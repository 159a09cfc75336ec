using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaGroup.Get;

namespace SDA.MANAGER.Core.SdaGroup
{
    /// <summary>
    /// The reads that the checks make; failures come back through param.
    /// </summary>
    internal class SdaGroupBO : BusinessObjectBase
    {
        internal T Get<T>(object data)
        {
            return Execute<T>(new SdaGroupGet(param, data));
        }
    }
}
