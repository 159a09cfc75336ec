/*
 * Gives one entry point for each group type operation. Each builds the matching delegacy object
 * with the shared param and passes it to the base class Execute.
 */
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaGroupType.Create;
using SDA.MANAGER.Core.SdaGroupType.Delete;
using SDA.MANAGER.Core.SdaGroupType.Get;
using SDA.MANAGER.Core.SdaGroupType.Lock;
using SDA.MANAGER.Core.SdaGroupType.Update;

namespace SDA.MANAGER.Core.SdaGroupType
{
    /// <summary>
    /// Hands each call to the delegacy class of its operation; failures come back through param.
    /// </summary>
    internal class SdaGroupTypeBO : BusinessObjectBase
    {
        /// <summary>
        /// SdaGroupTypeGet chooses between id and filter from the data, and T must match what it
        /// returns.
        /// </summary>
        internal T Get<T>(object data)
        {
            return Execute<T>(new SdaGroupTypeGet(param, data));
        }

        /// <summary>
        /// Create, update, lock change and delete each return false for data that is not an
        /// SDA_GROUP_TYPE.
        /// </summary>
        internal bool Create(object data)
        {
            return Execute(new SdaGroupTypeCreate(param, data));
        }

        internal bool Update(object data)
        {
            return Execute(new SdaGroupTypeUpdate(param, data));
        }

        internal bool ChangeLock(object data)
        {
            return Execute(new SdaGroupTypeChangeLock(param, data));
        }

        internal bool Delete(object data)
        {
            return Execute(new SdaGroupTypeDelete(param, data));
        }
    }
}
