using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaCommune.Get;

namespace SDA.MANAGER.Core.SdaCommune
{
    /// <summary>
    /// The reads that the checks make; failures come back through param.
    /// </summary>
    internal class SdaCommuneBO : BusinessObjectBase
    {
        internal T Get<T>(object data)
        {
            return Execute<T>(new SdaCommuneGet(param, data));
        }
    }
}
