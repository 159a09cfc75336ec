/*
 * Religion business object whose methods each wrap one operation's delegacy class around param and
 * the caller's data and hand it to the base Execute.
 */
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaReligion.Create;
using SDA.MANAGER.Core.SdaReligion.Delete;
using SDA.MANAGER.Core.SdaReligion.Get;
using SDA.MANAGER.Core.SdaReligion.Lock;
using SDA.MANAGER.Core.SdaReligion.Update;

namespace SDA.MANAGER.Core.SdaReligion
{
    /// <summary>
    /// Hands each call to the delegacy class of its operation; failures come back through param.
    /// </summary>
    internal class SdaReligionBO : BusinessObjectBase
    {
        /// <summary>
        /// The data's type picks the read: a long reads one record, a religion filter query reads a
        /// list, and anything else gives default(T).
        /// </summary>
        internal T Get<T>(object data)
        {
            return Execute<T>(new SdaReligionGet(param, data));
        }

        /// <summary>
        /// Create, ChangeLock and Delete act only on an SDA_RELIGION and return false for any other
        /// data.
        /// </summary>
        internal bool Create(object data)
        {
            return Execute(new SdaReligionCreate(param, data));
        }

        internal bool Update(object data)
        {
            return Execute(new SdaReligionUpdate(param, data));
        }

        internal bool ChangeLock(object data)
        {
            return Execute(new SdaReligionChangeLock(param, data));
        }

        internal bool Delete(object data)
        {
            return Execute(new SdaReligionDelete(param, data));
        }
    }
}
