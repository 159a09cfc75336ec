/*
 * Checks for the existence of an SDA_PROVINCE record by id through SdaProvinceBO. A null load
 * result makes the check fail with the NOT_FOUND_ENTITY_ERROR bug code in the shared CommonParam.
 * An exception makes it fail with an error log entry and param.HasException set. Inactive records
 * still pass, as IS_ACTIVE is not read.
 */
using System;
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.LibraryBug;
using SDA.LibraryMessage;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaProvince.Get;

namespace SDA.MANAGER.Core.Check
{
    /// <summary>
    /// Kiem tra su ton tai va nhan bug/message tu tang DAO tra ve
    /// </summary>
    class SdaProvinceCheckVerifyId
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
                // The record is loaded only to test for null and is not returned by this overload.
                SDA_PROVINCE raw = new MANAGER.Core.SdaProvince.SdaProvinceBO().Get<EFMODEL.DataModels.SDA_PROVINCE>(id);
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
        /// Hands the loaded record back through raw, null when absent, sparing the caller a second
        /// load; a throwing load leaves raw unchanged.
        /// </summary>
        internal static bool Verify(CommonParam param, long id, ref SDA.EFMODEL.DataModels.SDA_PROVINCE raw)
        {
            bool valid = true;
            try
            {
                raw = new MANAGER.Core.SdaProvince.SdaProvinceBO().Get<EFMODEL.DataModels.SDA_PROVINCE>(id);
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
