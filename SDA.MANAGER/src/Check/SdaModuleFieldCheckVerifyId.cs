/*
 * Confirms that an SDA_MODULE_FIELD record exists for a given id by loading it through
 * SdaModuleFieldBO. A null result sets the NOT_FOUND_ENTITY_ERROR bug code on the shared
 * CommonParam; an exception is logged, sets param.HasException and also yields false. IS_ACTIVE is
 * not looked at, so an existing inactive record passes.
 */
using System;
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.LibraryBug;
using SDA.LibraryMessage;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaModuleField.Get;

namespace SDA.MANAGER.Core.Check
{
    /// <summary>
    /// Kiem tra su ton tai va nhan bug/message tu tang DAO tra ve
    /// </summary>
    class SdaModuleFieldCheckVerifyId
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
                SDA_MODULE_FIELD raw = new MANAGER.Core.SdaModuleField.SdaModuleFieldBO().Get<EFMODEL.DataModels.SDA_MODULE_FIELD>(id);
                // Only the null result is tested; the loaded record is not kept after this check.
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
        /// Returns the loaded record through raw, null included, so the caller can reuse it; if the
        /// load throws, raw keeps its incoming value.
        /// </summary>
        internal static bool Verify(CommonParam param, long id, ref SDA.EFMODEL.DataModels.SDA_MODULE_FIELD raw)
        {
            bool valid = true;
            try
            {
                raw = new MANAGER.Core.SdaModuleField.SdaModuleFieldBO().Get<EFMODEL.DataModels.SDA_MODULE_FIELD>(id);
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
