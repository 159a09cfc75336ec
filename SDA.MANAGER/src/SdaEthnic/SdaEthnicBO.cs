/*
 * Sends each ethnic operation to the base class's Execute with a new delegacy object that holds
 * the shared param and the untyped data. That object chooses the behaviour by the data's type.
 */
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaEthnic.Create;
using SDA.MANAGER.Core.SdaEthnic.Delete;
using SDA.MANAGER.Core.SdaEthnic.Get;
using SDA.MANAGER.Core.SdaEthnic.Lock;
using SDA.MANAGER.Core.SdaEthnic.Update;
using System.Collections.Generic;

namespace SDA.MANAGER.Core.SdaEthnic
{
    /// <summary>
    /// Hands each call to the delegacy class of its operation; failures come back through param.
    /// </summary>
    internal class SdaEthnicBO : BusinessObjectBase
    {
        internal T Get<T>(object data)
        {
            return Execute<T>(new SdaEthnicGet(param, data));
        }

        internal List<object> GetDynamic(object data)
        {
            // SdaEthnicGet takes its plain-object read only when T is List<object>. So this path
            // returns objects, while Get<List<SDA_ETHNIC>> with the same filter returns typed
            // records.
            return Get<List<object>>(data);
        }

        internal bool Create(object data)
        {
            return Execute(new SdaEthnicCreate(param, data));
        }

        internal bool Update(object data)
        {
            return Execute(new SdaEthnicUpdate(param, data));
        }

        internal bool ChangeLock(object data)
        {
            return Execute(new SdaEthnicChangeLock(param, data));
        }

        internal bool Delete(object data)
        {
            return Execute(new SdaEthnicDelete(param, data));
        }
    }
}
