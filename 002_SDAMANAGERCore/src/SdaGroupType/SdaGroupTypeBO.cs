using Inventec.Common.Logging;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaGroupType.Create;
using SDA.MANAGER.Core.SdaGroupType.Delete;
using SDA.MANAGER.Core.SdaGroupType.Get;
using SDA.MANAGER.Core.SdaGroupType.Lock;
using SDA.MANAGER.Core.SdaGroupType.Update;
using System;

namespace SDA.MANAGER.Core.SdaGroupType
{
    /// <summary>
    /// Hands each call to the delegacy class of its operation; failures come back through param.
    /// </summary>
    internal partial class SdaGroupTypeBO : BusinessObjectBase
    {
        internal T Get<T>(object data)
        {
            T result = default(T);
            try
            {
                IDelegacyT delegacy = new SdaGroupTypeGet(param, data);
                result = delegacy.Execute<T>();
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                param.HasException = true;
                result = default(T);
            }
            return result;
        }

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

        private bool Execute(IDelegacy delegacy)
        {
            bool result = false;
            try
            {
                result = delegacy.Execute();
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                param.HasException = true;
                result = false;
            }
            return result;
        }
    }
}
