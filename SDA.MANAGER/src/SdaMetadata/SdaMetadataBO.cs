using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaMetadata.Get;

namespace SDA.MANAGER.Core.SdaMetadata
{
    /// <summary>
    /// The reads that the checks make; failures come back through param.
    /// </summary>
    internal class SdaMetadataBO : BusinessObjectBase
    {
        internal T Get<T>(object data)
        {
            return Execute<T>(new SdaMetadataGet(param, data));
        }
    }
}
