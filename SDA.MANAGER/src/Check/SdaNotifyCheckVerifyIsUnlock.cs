/*
 * Accepts SDA_NOTIFY records for an operation only when they exist and have IS_ACTIVE equal to 1.
 * The Verify overloads load records through SdaNotifyBO by id, by id with the record returned by
 * ref, or by an id list through SdaNotifyFilterQuery, or they take records directly. Each record
 * goes through the private Check, which writes a bug code or a message into the shared
 * CommonParam. One further overload resolves ids one by one through the ref overload and collects
 * the passing records into a caller list. Exceptions are logged, return false and set
 * param.HasException.
 */
using System;
using System.Collections.Generic;
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.LibraryBug;
using SDA.LibraryMessage;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaNotify.Get;

namespace SDA.MANAGER.Core.Check
{
    /// <summary>
    /// Kiem tra su ton tai va nhan bug/message tu tang DAO tra ve
    /// </summary>
    class SdaNotifyCheckVerifyIsUnlock
    {
        /// <summary>
        /// Kiem tra ban ghi co ton tai
        /// </summary>
        /// <param name="id">Id ban ghi can kiem tra</param>
        internal static bool Verify(CommonParam param, long id)
        {
            bool valid = true;
            try
            {
                SDA.EFMODEL.DataModels.SDA_NOTIFY raw = new MANAGER.Core.SdaNotify.SdaNotifyBO().Get<EFMODEL.DataModels.SDA_NOTIFY>(id);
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

        internal static bool Verify(CommonParam param, long id, ref SDA_NOTIFY raw)
        {
            bool valid = true;
            try
            {
                // raw is assigned before Check, so the caller gets the record back even when it is
                // inactive; it stays unchanged only if the load throws.
                raw = new MANAGER.Core.SdaNotify.SdaNotifyBO().Get<EFMODEL.DataModels.SDA_NOTIFY>(id);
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

        internal static bool Verify(CommonParam param, SDA.EFMODEL.DataModels.SDA_NOTIFY data)
        {
            bool valid = true;
            try
            {
                // A record the caller supplies is checked without loading; null is reported as not
                // found.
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
                if (ids != null && ids.Count > 0)
                {
                    SdaNotifyFilterQuery filter = new SdaNotifyFilterQuery();
                    filter.IDs = ids;
                    // Ids with no matching record are not returned and therefore not reported; an
                    // empty result keeps valid true.
                    List<SDA.EFMODEL.DataModels.SDA_NOTIFY> existsDatas = new MANAGER.Core.SdaNotify.SdaNotifyBO().Get<List<EFMODEL.DataModels.SDA_NOTIFY>>(filter);
                    if (existsDatas != null && existsDatas.Count > 0)
                    {
                        foreach (var data in existsDatas)
                        {
                            // Once a record fails, && stops further Check calls, so only the first
                            // failure reaches param.
                            valid = valid && Check(param, data);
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

        internal static bool Verify(CommonParam param, List<SDA.EFMODEL.DataModels.SDA_NOTIFY> datas)
        {
            bool valid = true;
            try
            {
                if (datas != null && datas.Count > 0)
                {
                    foreach (var data in datas)
                    {
                        valid = valid && Check(param, data);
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

        private static bool Check(CommonParam param, SDA_NOTIFY raw)
        {
            bool valid = true;
            // Not found is a bug code through BugUtil; inactive is a message through MessageUtil.
            if (raw == null)
            {
                valid = false;
                BugUtil.SetBugCode(param, Bug.Enum.NOT_FOUND_ENTITY_ERROR);
            }
            else
            {
                if (raw.IS_ACTIVE != 1)
                {
                    valid = false;
                    MessageUtil.SetMessage(param, Message.Enum.KHONG_DUOC_PHEP_THAO_TAC_TREN_DU_LIEU);
                }
            }
            return valid;
        }

        /// <summary>
        /// Loads and checks each id in order, appending every passing record to current; it stops
        /// at the first id that is missing or inactive and returns false. For ids 5, 6, 7 where 6
        /// is inactive, record 5 is appended, 6 fails and 7 is never loaded. A null or empty list
        /// returns true and leaves current untouched.
        /// </summary>
        internal static bool Verify(CommonParam param, List<long> list, ref List<SDA_NOTIFY> current)
        {
            bool valid = true;
            try
            {
                if (list != null && list.Count > 0)
                {
                    // current is created only when null; an existing list keeps its items, and the
                    // new records are added after them.
                    if (current == null) current = new List<SDA_NOTIFY>();
                    bool success = true;
                    SDA_NOTIFY data;
                    foreach (long id in list)
                    {
                        data = new SDA_NOTIFY();
                        // The ref call replaces data with the loaded record, which is what gets
                        // added to current.
                        success = success && Verify(param, id, ref data);
                        if (success)
                            current.Add(data);
                        else
                            break;
                    }
                    // Records added before a failure remain in current even though the call
                    // returns false.
                    valid = success;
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
    }
}
