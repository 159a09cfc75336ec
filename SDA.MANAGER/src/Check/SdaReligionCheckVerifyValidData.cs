/*
 * Rejects null religion input by throwing ArgumentNullException and catching it straight away, so
 * the problem becomes the SdaInput bug code on CommonParam together with a warning log instead of
 * an exception seen by the caller. Other exceptions are logged as errors and set
 * param.HasException. Each path that fails returns false.
 */
using System;
using System.Collections.Generic;
using Inventec.Core;
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.Check
{
    /// <summary>
    /// Kiem tra tinh hop le cua du lieu
    /// </summary>
    class SdaReligionCheckVerifyValidData
    {
        internal static bool Verify(CommonParam param, SDA_RELIGION data)
        {
            bool valid = true;
            try
            {
                if (data == null) throw new ArgumentNullException("data");
            }
            catch (ArgumentNullException ex)
            {
                // Unlike the general catch, this one does not set HasException, so invalid input
                // is kept distinct from internal failures.
                Base.BugUtil.SetBugCode(param, LibraryBug.Bug.Enum.SdaInput);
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

        internal static bool Verify(CommonParam param, List<SDA_RELIGION> datas)
        {
            bool valid = true;
            try
            {
                if (datas == null) throw new ArgumentNullException("datas");
                foreach (var data in datas)
                {
                }
            }
            catch (ArgumentNullException ex)
            {
                // A null list takes the same input-error path as a null record, setting SdaInput
                // and logging a warning.
                Base.BugUtil.SetBugCode(param, LibraryBug.Bug.Enum.SdaInput);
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
