/*
 * Sends each district operation to the base class's Execute. Every call builds a new delegacy
 * object that holds the shared param and the untyped data, and that object chooses the behaviour
 * by the data's type.
 */
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaDistrict.Create;
using SDA.MANAGER.Core.SdaDistrict.Delete;
using SDA.MANAGER.Core.SdaDistrict.Get;
using SDA.MANAGER.Core.SdaDistrict.Lock;
using SDA.MANAGER.Core.SdaDistrict.Update;
using System.Collections.Generic;

namespace SDA.MANAGER.Core.SdaDistrict
{
    /// <summary>
    /// Hands each call to the delegacy class of its operation; failures come back through param.
    /// </summary>
    internal class SdaDistrictBO : BusinessObjectBase
    {
        internal T Get<T>(object data)
        {
            return Execute<T>(new SdaDistrictGet(param, data));
        }

        internal List<object> GetDynamic(object data)
        {
            // Differs from Get only in the result type it asks for; the data is passed through
            // unchanged.
            return Get<List<object>>(data);
        }

        internal bool Create(object data)
        {
            return Execute(new SdaDistrictCreate(param, data));
        }

        internal bool Update(object data)
        {
            return Execute(new SdaDistrictUpdate(param, data));
        }

        internal bool ChangeLock(object data)
        {
            // Takes the same district object as Update, but the lock behaviour reads only its ID.
            return Execute(new SdaDistrictChangeLock(param, data));
        }

        internal bool Delete(object data)
        {
            return Execute(new SdaDistrictDelete(param, data));
        }
    }
}
