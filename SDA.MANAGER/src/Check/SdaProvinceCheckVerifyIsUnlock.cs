/*
 * Decides whether province records may be changed by requiring each one to exist and to have
 * IS_ACTIVE equal to 1. Each public Verify overload gets its records in one of three ways: it
 * loads one by id, loads several through a filter of ids, or takes records the caller already
 * holds. It then passes each record to the private Check, which writes the reason for any failure
 * into the shared CommonParam. Any exception is caught, logged and flagged in param.HasException,
 * so the caller receives only a bool plus whatever state is left on param.
 */
using System;
using System.Collections.Generic;
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.Filter;
using SDA.MANAGER.Core.SdaProvince;
using SDA.MANAGER.Core.SdaProvince.Get;

namespace SDA.MANAGER.Core.Check
{
    /// <summary>
    /// Kiem tra tinh trang khoa cua doi tuong du lieu
    /// </summary>
    class SdaProvinceCheckVerifyIsUnlock
    {
        /// <summary>
        /// Loads the record by id and drops it after the check; use the ref overload when the
        /// caller also needs the loaded entity.
        /// </summary>
        internal static bool Verify(CommonParam param, long id)
        {
            bool valid = true;
            try
            {
                SDA_PROVINCE raw = new SdaProvinceBO().Get<SDA_PROVINCE>(id);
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

        internal static bool Verify(CommonParam param, long id, ref SDA_PROVINCE raw)
        {
            bool valid = true;
            try
            {
                // raw is assigned before Check runs, so the caller gets the record back even when
                // it is locked; if Get throws, raw keeps the value it had on entry.
                raw = new SdaProvinceBO().Get<SDA_PROVINCE>(id);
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

        internal static bool Verify(CommonParam param, SDA_PROVINCE data)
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
                // A null or empty id list skips the lookup entirely and returns true.
                if (ids != null && ids.Count > 0)
                {
                    SdaProvinceFilterQuery filter = new SdaProvinceFilterQuery();
                    filter.IDs = ids;
                    List<SDA_PROVINCE> datas = new SdaProvinceBO().Get<List<SDA_PROVINCE>>(filter);
                    if (datas != null && datas.Count > 0)
                    {
                        foreach (var raw in datas)
                        {
                            // && short-circuits, so Check stops being called after the first
                            // failing record and param holds only that record's code or message;
                            // for IS_ACTIVE values 1, 0, 0, only the second record sets the locked
                            // message.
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

        internal static bool Verify(CommonParam param, List<SDA_PROVINCE> datas)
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

        private static bool Check(CommonParam param, SDA_PROVINCE raw)
        {
            bool valid = true;
            // A null record means nothing was found, so it is reported as a bug code rather than
            // as the locked message.
            if (raw == null)
            {
                valid = false;
                Base.BugUtil.SetBugCode(param, LibraryBug.Bug.Enum.SdaIdNotExistsOrIsInvalid);
            }
            else
            {
                // Any IS_ACTIVE value other than 1, such as 0, counts as locked.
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
