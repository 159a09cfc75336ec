/*
 * Decides whether SQL records may be changed by requiring that each exists and has IS_ACTIVE equal
 * to 1. The overloads load records through SdaSqlBO, either by id or by a filter over a list of
 * ids, or take records the caller supplies, and all of them delegate the decision to the private
 * Check. Check writes a bug code or a message to the shared CommonParam. Any exception is logged,
 * sets param.HasException and produces false.
 */
using System;
using System.Collections.Generic;
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.Filter;
using SDA.MANAGER.Core.SdaSql;
using SDA.MANAGER.Core.SdaSql.Get;

namespace SDA.MANAGER.Core.Check
{
    /// <summary>
    /// Kiem tra tinh trang khoa cua doi tuong du lieu
    /// </summary>
    class SdaSqlCheckVerifyIsUnlock
    {
        /// <summary>
        /// The loaded record is discarded after the check; callers that need it should use the ref
        /// overload.
        /// </summary>
        internal static bool Verify(CommonParam param, long id)
        {
            bool valid = true;
            try
            {
                SDA_SQL raw = new SdaSqlBO().Get<SDA_SQL>(id);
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

        internal static bool Verify(CommonParam param, long id, ref SDA_SQL raw)
        {
            bool valid = true;
            try
            {
                // Assigning raw first means the caller gets the entity even when Check rejects it;
                // an exception from Get leaves raw unchanged.
                raw = new SdaSqlBO().Get<SDA_SQL>(id);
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

        internal static bool Verify(CommonParam param, SDA_SQL data)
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
                // Nothing is queried for a null or empty id list, so the method returns true.
                if (ids != null && ids.Count > 0)
                {
                    SdaSqlFilterQuery filter = new SdaSqlFilterQuery();
                    filter.IDs = ids;
                    List<SDA_SQL> datas = new SdaSqlBO().Get<List<SDA_SQL>>(filter);
                    if (datas != null && datas.Count > 0)
                    {
                        foreach (var raw in datas)
                        {
                            // After the first failing record, && skips Check for the rest, so
                            // param carries only that first failure; for IS_ACTIVE values 0, 0,
                            // only the first record writes the message.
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

        internal static bool Verify(CommonParam param, List<SDA_SQL> datas)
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

        private static bool Check(CommonParam param, SDA_SQL raw)
        {
            bool valid = true;
            // A null record stands for an id that was not found and is reported with the bug code.
            if (raw == null)
            {
                valid = false;
                Base.BugUtil.SetBugCode(param, LibraryBug.Bug.Enum.SdaIdNotExistsOrIsInvalid);
            }
            else
            {
                // Only IS_ACTIVE equal to 1 passes; 0 or any other value is reported as locked.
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
