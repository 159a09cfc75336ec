using Inventec.Common.Logging;
using SDA.MANAGER.Core;
using System;

namespace SDA.MANAGER.Base
{
    /// <summary>
    /// Base of the BOs, which the managers make without a param of their own. A delegacy that
    /// fails is logged and flagged on param, and reads as default or false.
    /// </summary>
    public class BusinessObjectBase : BusinessBase
    {
        internal T Execute<T>(IDelegacyT delegacy)
        {
            try
            {
                return delegacy.Execute<T>();
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                param.HasException = true;
                return default(T);
            }
        }

        internal bool Execute(IDelegacy delegacy)
        {
            try
            {
                return delegacy.Execute();
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                param.HasException = true;
                return false;
            }
        }
    }
}
