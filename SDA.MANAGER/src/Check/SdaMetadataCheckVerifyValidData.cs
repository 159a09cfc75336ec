/*
 * Rejects SDA_METADATA input that is missing: one record fails when null, and a list fails when
 * the list itself or any of its items is null. Each failure sets the
 * DATA_IS_MISSING_FOR_REQUIREMENT bug code and logs a warning; no field of a non-null record is
 * examined.
 */
using System;
using System.Collections.Generic;
using Inventec.Core;
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.Check
{
    class SdaMetadataCheckVerifyValidData
    {
        internal static bool Verify(CommonParam param, SDA.EFMODEL.DataModels.SDA_METADATA data)
        {
            bool valid = true;
            try
            {
                // Throwing routes the null case to the ArgumentNullException handler, which sets a
                // bug code without marking param.HasException.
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

        internal static bool Verify(CommonParam param, List<SDA.EFMODEL.DataModels.SDA_METADATA> datas)
        {
            bool valid = true;
            try
            {
                if (datas == null)
                    throw new ArgumentNullException("datas");

                foreach (var item in datas)
                {
                    // The && stops calling Verify after the first null item, so one bug code is
                    // set however many items are null; an empty list passes.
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
