using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaSqlParam.Get;

namespace SDA.MANAGER.Core.SdaSqlParam
{
    /// <summary>
    /// The reads that the checks make; failures come back through param.
    /// </summary>
    internal class SdaSqlParamBO : BusinessObjectBase
    {
        internal T Get<T>(object data)
        {
            return Execute<T>(new SdaSqlParamGet(param, data));
        }
    }
}
