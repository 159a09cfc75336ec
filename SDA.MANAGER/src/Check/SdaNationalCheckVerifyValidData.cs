/*
 * Rejects SDA_NATIONAL input that is missing: a null record, a null list, or a list holding a null
 * item. Each such case throws an ArgumentNullException that the local handler turns into the
 * DATA_IS_MISSING_FOR_REQUIREMENT bug code plus a warning log; any other exception sets
 * param.HasException. Fields of non-null records are not examined.
 */
using System;
using System.Collections.Generic;
using Inventec.Core;
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.Check
{
    class SdaNationalCheckVerifyValidData
    {
        internal static bool Verify(CommonParam param, SDA.EFMODEL.DataModels.SDA_NATIONAL data)
        {
            bool valid = true;
            try
            {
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

        internal static bool Verify(CommonParam param, List<SDA.EFMODEL.DataModels.SDA_NATIONAL> datas)
        {
            bool valid = true;
            try
            {
                if (datas == null)
                    throw new ArgumentNullException("datas");

                // Items are checked inline rather than through the single-record Verify: the first
                // null item throws straight to the handler below, so one bug code is set and the
                // remaining items are not visited. An empty list passes.
                foreach (var item in datas)
                {
                    if (item == null)
                        throw new ArgumentNullException("datas");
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
