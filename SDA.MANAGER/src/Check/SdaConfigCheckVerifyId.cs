using Inventec.Core;
using Inventec.Token.ResourceSystem;
using SDA.MANAGER.Base;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Core.SdaConfig;
using SDA.Filter;
using System;

namespace SDA.MANAGER.Core.Check
{
    /// <summary>
    /// Kiem tra doi tuong 
    /// co hop le hay ko dua tren Id
    /// </summary>
    internal class SdaConfigCheckVerifyId
    {
        /// <summary>
        /// Kiểm tra xem Id đưa vào có hợp lệ hay ko
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        internal static bool Verify(CommonParam param, long id)
        {
            // Passes only if a config with this id exists; its active state is not checked here.
            bool valid = true;
            try
            {
                // Any lookup exception goes to the catch below and yields false with HasException
                // set.
                SDA_CONFIG sdaConfig = new SdaConfigBO().Get<SDA_CONFIG>(id);
                if (sdaConfig == null)
                {
                    valid = false;
                    // A missing record is reported as a bug code and not as a user message.
                    BugUtil.SetBugCode(param, SDA.LibraryBug.Bug.Enum.DATA_NOT_EXISTS);
                }
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
                valid = false;
                param.HasException = true;
            }

            return valid;
        }

        /// <summary>
        /// Cho phép kiểm tra đồng thời xem ID đưa vào có hợp lệ 
        /// hay ko và trả ra đối tượng có id đó
        /// </summary>
        /// <param name="id"></param>
        /// <param name="raw"></param>
        /// <returns></returns>
        internal static bool Verify(CommonParam param, long id, ref SDA_CONFIG raw)
        {
            // Same rule as above, but the loaded record is handed back to the caller.
            bool valid = true;
            try
            {
                // raw is overwritten even on failure, so it is null when no record matched.
                raw = new SdaConfigBO().Get<SDA_CONFIG>(id);
                if (raw == null)
                {
                    valid = false;
                    BugUtil.SetBugCode(param, SDA.LibraryBug.Bug.Enum.DATA_NOT_EXISTS);
                }
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
                valid = false;
                param.HasException = true;
            }

            return valid;
        }
    }
}
