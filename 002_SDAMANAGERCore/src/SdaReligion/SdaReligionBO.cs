using Inventec.Common.Logging;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaReligion.Create;
using SDA.MANAGER.Core.SdaReligion.Delete;
using SDA.MANAGER.Core.SdaReligion.Get;
using SDA.MANAGER.Core.SdaReligion.Lock;
using SDA.MANAGER.Core.SdaReligion.Update;
using System;

namespace SDA.MANAGER.Core.SdaReligion
{
    /// <summary>
    /// Hands each call to the delegacy class of its operation; failures come back through param.
    /// </summary>
    internal partial class SdaReligionBO : BusinessObjectBase
    {
        internal T Get<T>(object data)
        {
            T result = default(T);
            try
            {
                IDelegacyT delegacy = new SdaReligionGet(param, data);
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
