/*
 * Checks that SDA_NOTIFY input is supplied: a null record, a null list or a null list item makes
 * the result false, sets the DATA_IS_MISSING_FOR_REQUIREMENT bug code and logs a warning. Any
 * other exception is logged as an error and sets param.HasException. Nothing beyond null is
 * validated.
 */
using System;
using System.Collections.Generic;
using Inventec.Core;
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.Check
{
    class SdaNotifyCheckVerifyValidData
    {
        internal static bool Verify(CommonParam param, SDA.EFMODEL.DataModels.SDA_NOTIFY data)
        {
            bool valid = true;
            try
            {
                // Throwing and catching locally keeps the null case on the bug-code path instead
                // of the HasException path.
                if (data == null)
                    throw new ArgumentNullException("data");
            }
            catch (ArgumentNullException ex)
            {
                MANAGER.Base.BugUtil.SetBugCode(param, LibraryBug.Bug.Enum.DATA_IS_MISSING_FOR_REQUIREMENT);
                Inventec.Common.Logging.LogSystem.Warn(ex);
                valid = false;
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
                valid = false;
                param.HasException = true;
            }
            return valid;
        }

        internal static bool Verify(CommonParam param, List<SDA.EFMODEL.DataModels.SDA_NOTIFY> datas)
        {
            bool valid = true;
            try
            {
                if (datas == null)
                    throw new ArgumentNullException("datas");

                foreach (var item in datas)
                {
                    // The single-record Verify handles null items; && skips items after the first
                    // failure, so only one bug code is added. An empty list returns true.
                    valid = valid && Verify(param, item);
                }
            }
            catch (ArgumentNullException ex)
            {
                MANAGER.Base.BugUtil.SetBugCode(param, LibraryBug.Bug.Enum.DATA_IS_MISSING_FOR_REQUIREMENT);
                Inventec.Common.Logging.LogSystem.Warn(ex);
                valid = false;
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
