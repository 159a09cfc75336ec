/*
 * Verifies that SDA_MODULE_FIELD input is present before further processing: a null record, a null
 * list or a null item inside the list returns false with the DATA_IS_MISSING_FOR_REQUIREMENT bug
 * code and a warning in the log. Unexpected exceptions are logged as errors and set
 * param.HasException instead. Contents of non-null records are not checked.
 */
using System;
using System.Collections.Generic;
using Inventec.Core;
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.Check
{
    class SdaModuleFieldCheckVerifyValidData
    {
        internal static bool Verify(CommonParam param, SDA.EFMODEL.DataModels.SDA_MODULE_FIELD data)
        {
            bool valid = true;
            try
            {
                // The ArgumentNullException thrown here is caught just below, so a null record
                // yields a bug code rather than HasException.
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

        internal static bool Verify(CommonParam param, List<SDA.EFMODEL.DataModels.SDA_MODULE_FIELD> datas)
        {
            bool valid = true;
            try
            {
                if (datas == null)
                    throw new ArgumentNullException("datas");

                foreach (var item in datas)
                {
                    // Each item reuses the single-record Verify; after the first null item the &&
                    // skips the rest, leaving a single bug code. An empty list is valid.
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
