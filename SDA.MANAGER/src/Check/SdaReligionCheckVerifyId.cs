/*
 * Confirms that a religion id refers to an existing record by loading it through SdaReligionBO. A
 * null result sets the SdaIdNotExistsOrIsInvalid bug code on CommonParam, while an exception is
 * logged, flagged in param.HasException and returned as false.
 */
using System;
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Core.SdaReligion;

namespace SDA.MANAGER.Core.Check
{
    /// <summary>
    /// Kiem tra tinh hop le cua ID dau vao
    /// </summary>
    class SdaReligionCheckVerifyId
    {
        internal static bool Verify(CommonParam param, long id)
        {
            bool valid = true;
            try
            {
                SDA_RELIGION raw = new SdaReligionBO().Get<SDA_RELIGION>(id);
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

        internal static bool Verify(CommonParam param, long id, ref SDA_RELIGION raw)
        {
            bool valid = true;
            try
            {
                // Assigning raw before the null test lets the caller verify the id and reuse the
                // entity from a single lookup; if Get throws, raw keeps its incoming value.
                raw = new SdaReligionBO().Get<SDA_RELIGION>(id);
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
