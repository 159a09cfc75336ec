/*
 * Tells whether an SDA_NOTIFY record with a given id exists, fetching it through SdaNotifyBO. A
 * missing record gives false and the NOT_FOUND_ENTITY_ERROR bug code on the shared CommonParam; a
 * thrown exception gives false, an error log entry and param.HasException. The record's IS_ACTIVE
 * value is not checked.
 */
using System;
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.LibraryBug;
using SDA.LibraryMessage;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaNotify.Get;

namespace SDA.MANAGER.Core.Check
{
    /// <summary>
    /// Kiem tra su ton tai va nhan bug/message tu tang DAO tra ve
    /// </summary>
    class SdaNotifyCheckVerifyId
    {
        /// <summary>
        /// Kiem tra id truyen vao co null khong theo key
        /// </summary>
        /// <param name="id">Id ban ghi can kiem tra</param>
        internal static bool Verify(CommonParam param, long id)
        {
            bool valid = true;
            try
            {
                // The fetched record serves only the null test.
                SDA_NOTIFY raw = new MANAGER.Core.SdaNotify.SdaNotifyBO().Get<EFMODEL.DataModels.SDA_NOTIFY>(id);
                if (raw == null)
                {
                    valid = false;
                    BugUtil.SetBugCode(param, Bug.Enum.NOT_FOUND_ENTITY_ERROR);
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
        /// Stores the fetched record, or null when missing, in raw so the caller need not fetch it
        /// again; if the fetch throws, raw keeps its incoming value.
        /// </summary>
        internal static bool Verify(CommonParam param, long id, ref SDA.EFMODEL.DataModels.SDA_NOTIFY raw)
        {
            bool valid = true;
            try
            {
                raw = new MANAGER.Core.SdaNotify.SdaNotifyBO().Get<EFMODEL.DataModels.SDA_NOTIFY>(id);
                if (raw == null)
                {
                    valid = false;
                    BugUtil.SetBugCode(param, Bug.Enum.NOT_FOUND_ENTITY_ERROR);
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
