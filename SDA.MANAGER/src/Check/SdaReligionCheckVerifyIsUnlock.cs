/*
 * Decides whether religion records may be changed by requiring each one to exist and to have
 * IS_ACTIVE equal to 1. Each public Verify overload either loads the record through SdaReligionBO,
 * by one id or by a filter over several ids, or accepts records the caller already holds. Every
 * record then goes through the private Check, which explains any failure on the shared
 * CommonParam. Exceptions are caught inside each overload, logged and marked in
 * param.HasException, so the result is always a bool.
 */
using System;
using System.Collections.Generic;
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.Filter;
using SDA.MANAGER.Core.SdaReligion;
using SDA.MANAGER.Core.SdaReligion.Get;

namespace SDA.MANAGER.Core.Check
{
    /// <summary>
    /// Kiem tra tinh trang khoa cua doi tuong du lieu
    /// </summary>
    class SdaReligionCheckVerifyIsUnlock
    {
        /// <summary>
        /// Fetches the record only to check it; the ref overload is the one that returns the loaded
        /// entity.
        /// </summary>
        internal static bool Verify(CommonParam param, long id)
        {
            bool valid = true;
            try
            {
                SDA_RELIGION raw = new SdaReligionBO().Get<SDA_RELIGION>(id);
                valid = Check(param, raw);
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
                // raw is filled before Check runs, so the caller receives the record even if it is
                // locked; should Get throw, raw stays as it was on entry.
                raw = new SdaReligionBO().Get<SDA_RELIGION>(id);
                valid = Check(param, raw);
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
                valid = false;
                param.HasException = true;
            }
            return valid;
        }

        internal static bool Verify(CommonParam param, SDA_RELIGION data)
        {
            bool valid = true;
            try
            {
                valid = Check(param, data);
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
                valid = false;
                param.HasException = true;
            }
            return valid;
        }

        internal static bool Verify(CommonParam param, List<long> ids)
        {
            bool valid = true;
            try
            {
                // A null or empty id list bypasses the query and the method returns true.
                if (ids != null && ids.Count > 0)
                {
                    SdaReligionFilterQuery filter = new SdaReligionFilterQuery();
                    filter.IDs = ids;
                    List<SDA_RELIGION> datas = new SdaReligionBO().Get<List<SDA_RELIGION>>(filter);
                    if (datas != null && datas.Count > 0)
                    {
                        foreach (var raw in datas)
                        {
                            // && short-circuits after the first failure, so later records are not
                            // checked and param keeps only the first failing record's code or
                            // message; with IS_ACTIVE values 1, 1, 0, only the third record sets
                            // it.
                            valid = valid && Check(param, raw);
                        }
                    }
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

        internal static bool Verify(CommonParam param, List<SDA_RELIGION> datas)
        {
            bool valid = true;
            try
            {
                if (datas != null && datas.Count > 0)
                {
                    foreach (var raw in datas)
                    {
                        valid = valid && Check(param, raw);
                    }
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

        private static bool Check(CommonParam param, SDA_RELIGION raw)
        {
            bool valid = true;
            // No record means the id was not found, which is reported as a bug code and not as the
            // locked message.
            if (raw == null)
            {
                valid = false;
                Base.BugUtil.SetBugCode(param, LibraryBug.Bug.Enum.SdaIdNotExistsOrIsInvalid);
            }
            else
            {
                // Anything but 1 in IS_ACTIVE, for example 0, is treated as locked.
                if (raw.IS_ACTIVE != 1)
                {
                    valid = false;
                    Base.MessageUtil.SetMessage(param, LibraryMessage.Message.Enum.DuLieuDangBiKhoa);
                }
            }
            return valid;
        }
    }
}
