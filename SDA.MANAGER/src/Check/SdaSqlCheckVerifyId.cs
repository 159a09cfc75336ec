/*
 * Confirms that an SQL record id exists by loading it through SdaSqlBO. A missing record sets the
 * SdaIdNotExistsOrIsInvalid bug code on CommonParam, and an exception is logged, flagged in
 * param.HasException and returned as false.
 */
using System;
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Core.SdaSql;

namespace SDA.MANAGER.Core.Check
{
    /// <summary>
    /// Kiem tra tinh hop le cua ID dau vao
    /// </summary>
    class SdaSqlCheckVerifyId
    {
        internal static bool Verify(CommonParam param, long id)
        {
            bool valid = true;
            try
            {
                SDA_SQL raw = new SdaSqlBO().Get<SDA_SQL>(id);
                if (raw == null)
                {
                    valid = false;
                    Base.BugUtil.SetBugCode(param, LibraryBug.Bug.Enum.SdaIdNotExistsOrIsInvalid);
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

        internal static bool Verify(CommonParam param, long id, ref SDA_SQL raw)
        {
            bool valid = true;
            try
            {
                // raw is set before the null check, so a successful call also returns the loaded
                // entity; if Get throws, raw keeps its previous value.
                raw = new SdaSqlBO().Get<SDA_SQL>(id);
                if (raw == null)
                {
                    valid = false;
                    Base.BugUtil.SetBugCode(param, LibraryBug.Bug.Enum.SdaIdNotExistsOrIsInvalid);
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
