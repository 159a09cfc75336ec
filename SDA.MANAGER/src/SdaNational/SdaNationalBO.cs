using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaNational.Get;

namespace SDA.MANAGER.Core.SdaNational
{
    /// <summary>
    /// The reads that the checks make; failures come back through param.
    /// </summary>
    internal class SdaNationalBO : BusinessObjectBase
    {
        internal T Get<T>(object data)
        {
            return Execute<T>(new SdaNationalGet(param, data));
        }
    }
}
