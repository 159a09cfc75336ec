using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaModuleField.Get;

namespace SDA.MANAGER.Core.SdaModuleField
{
    /// <summary>
    /// The reads that the checks make; failures come back through param.
    /// </summary>
    internal class SdaModuleFieldBO : BusinessObjectBase
    {
        internal T Get<T>(object data)
        {
            return Execute<T>(new SdaModuleFieldGet(param, data));
        }
    }
}
