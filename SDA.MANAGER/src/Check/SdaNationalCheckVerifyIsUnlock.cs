/*
 * Guards operations on SDA_NATIONAL records: a record passes only if it exists and its IS_ACTIVE
 * is 1. The Verify overloads accept one id, one id plus a ref slot for the loaded record, a single
 * record, a list of ids resolved through SdaNationalFilterQuery, or a list of records. Each routes
 * every record through the private Check. Results accumulate in the shared CommonParam as a bug
 * code for a missing record or a message for an inactive one, and caught exceptions are logged and
 * set param.HasException.
 */
using System;
using System.Collections.Generic;
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.LibraryBug;
using SDA.LibraryMessage;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaNational.Get;

namespace SDA.MANAGER.Core.Check
{
    /// <summary>
    /// Kiem tra su ton tai va nhan bug/message tu tang DAO tra ve
    /// </summary>
    class SdaNationalCheckVerifyIsUnlock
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
                SDA.EFMODEL.DataModels.SDA_NATIONAL raw = new MANAGER.Core.SdaNational.SdaNationalBO().Get<EFMODEL.DataModels.SDA_NATIONAL>(id);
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

        internal static bool Verify(CommonParam param, long id, ref SDA_NATIONAL raw)
        {
            bool valid = true;
            try
            {
                // raw receives whatever SdaNationalBO returns, including null, before Check runs;
                // a throw leaves it as passed in.
                raw = new MANAGER.Core.SdaNational.SdaNationalBO().Get<EFMODEL.DataModels.SDA_NATIONAL>(id);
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

        internal static bool Verify(CommonParam param, SDA.EFMODEL.DataModels.SDA_NATIONAL data)
        {
            bool valid = true;
            try
            {
                // No loading happens here; a null data is treated as a missing record.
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
                    SdaNationalFilterQuery filter = new SdaNationalFilterQuery();
                    filter.IDs = ids;
                    // Only returned records are checked: if the query returns record 1 for ids 1,
                    // 2 and 3, only record 1 is checked and the call can still pass.
                    List<SDA.EFMODEL.DataModels.SDA_NATIONAL> existsDatas = new MANAGER.Core.SdaNational.SdaNationalBO().Get<List<EFMODEL.DataModels.SDA_NATIONAL>>(filter);
                    if (existsDatas != null && existsDatas.Count > 0)
                    {
                        foreach (var data in existsDatas)
                        {
                            // Because of &&, later records are skipped once one fails, and param
                            // keeps the message or bug code of that first failure alone.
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

        internal static bool Verify(CommonParam param, List<SDA.EFMODEL.DataModels.SDA_NATIONAL> datas)
        {
            bool valid = true;
            try
            {
                // There is nothing to check on a null or empty list, so it passes.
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

        private static bool Check(CommonParam param, SDA_NATIONAL raw)
        {
            bool valid = true;
            // A missing record sets NOT_FOUND_ENTITY_ERROR through BugUtil; an inactive one sets
            // KHONG_DUOC_PHEP_THAO_TAC_TREN_DU_LIEU through MessageUtil.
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
    }
}
