/*
 * Decides whether province map records may be changed: a record passes only if it exists and its
 * IS_ACTIVE is 1. The overloads differ only in where the records come from, whether by a single
 * id, by a filter query over a list of ids, or from the caller, and they all defer to the private
 * Check. Check records a bug code for a missing record or a message for a locked one on the shared
 * CommonParam. Exceptions never leave these methods; they are logged, param.HasException is set
 * and false is returned.
 */
using System;
using System.Collections.Generic;
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.Filter;
using SDA.MANAGER.Core.SdaProvinceMap;
using SDA.MANAGER.Core.SdaProvinceMap.Get;

namespace SDA.MANAGER.Core.Check
{
    /// <summary>
    /// Kiem tra tinh trang khoa cua doi tuong du lieu
    /// </summary>
    class SdaProvinceMapCheckVerifyIsUnlock
    {
        /// <summary>
        /// The fetched record is only inspected, not returned; callers that need it should use the
        /// ref overload.
        /// </summary>
        internal static bool Verify(CommonParam param, long id)
        {
            bool valid = true;
            try
            {
                SDA_PROVINCE_MAP raw = new SdaProvinceMapBO().Get<SDA_PROVINCE_MAP>(id);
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

        internal static bool Verify(CommonParam param, long id, ref SDA_PROVINCE_MAP raw)
        {
            bool valid = true;
            try
            {
                // raw is set before the lock test, so even a locked record reaches the caller; an
                // exception from Get leaves raw as it was passed in.
                raw = new SdaProvinceMapBO().Get<SDA_PROVINCE_MAP>(id);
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

        internal static bool Verify(CommonParam param, SDA_PROVINCE_MAP data)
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
                // With a null or empty id list there is nothing to query, and the method returns
                // true.
                if (ids != null && ids.Count > 0)
                {
                    SdaProvinceMapFilterQuery filter = new SdaProvinceMapFilterQuery();
                    filter.IDs = ids;
                    List<SDA_PROVINCE_MAP> datas = new SdaProvinceMapBO().Get<List<SDA_PROVINCE_MAP>>(filter);
                    if (datas != null && datas.Count > 0)
                    {
                        foreach (var raw in datas)
                        {
                            // Once valid is false, && skips Check for the remaining records, so
                            // only the first failure writes to param; for IS_ACTIVE values 0, 1,
                            // 0, only the first record's message is set.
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

        internal static bool Verify(CommonParam param, List<SDA_PROVINCE_MAP> datas)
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

        private static bool Check(CommonParam param, SDA_PROVINCE_MAP raw)
        {
            bool valid = true;
            // A null record is treated as a missing id and gets the bug code instead of the locked
            // message.
            if (raw == null)
            {
                valid = false;
                Base.BugUtil.SetBugCode(param, LibraryBug.Bug.Enum.SdaIdNotExistsOrIsInvalid);
            }
            else
            {
                // IS_ACTIVE must be exactly 1; a value such as 0 marks the record as locked.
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
