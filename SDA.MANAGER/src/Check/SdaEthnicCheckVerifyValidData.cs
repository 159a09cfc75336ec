/*
 * Rejects a null ethnic row or a null list of rows. A null argument throws ArgumentNullException
 * inside the try. The first catch maps that to the BBData_Null bug code and a warning log, leaving
 * param.HasException unset. Any other exception is logged as an error and sets HasException.
 */
using Inventec.Core;
using SDA.MANAGER.Base;
using System;
using System.Collections.Generic;
using Inventec.Common.Logging;

namespace SDA.MANAGER.Core.Check
{
    internal class SdaEthnicCheckVerifyValidData
    {
        internal static bool Verify(CommonParam param, SDA.EFMODEL.DataModels.SDA_ETHNIC data)
        {
            bool valid = true;
            try
            {
                // The thrown exception only feeds the argument name to the warning log and is
                // always caught here.
                if (data == null) throw new ArgumentNullException("data");
            }
            catch (ArgumentNullException ex)
            {
                BugUtil.SetBugCode(param, LibraryBug.Bug.Enum.BBData_Null);
                LogSystem.Warn(ex);
                valid = false;
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                valid = false;
                param.HasException = true;
            }
            return valid;
        }

        internal static bool Verify(CommonParam param, List<SDA.EFMODEL.DataModels.SDA_ETHNIC> datas)
        {
            bool valid = true;
            try
            {
                // Only a null list fails; an empty list returns true.
                if (datas == null) throw new ArgumentNullException("datas");
                foreach (SDA.EFMODEL.DataModels.SDA_ETHNIC data in datas)
                {
                }
            }
            catch (ArgumentNullException ex)
            {
                BugUtil.SetBugCode(param, LibraryBug.Bug.Enum.BBData_Null);
                LogSystem.Warn(ex);
                valid = false;
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                valid = false;
                param.HasException = true;
            }
            return valid;
        }
    }
}
