/*
 * Decides whether SDA_METADATA records may be acted on: a record passes only when it exists and
 * its IS_ACTIVE equals 1. The public Verify overloads differ only in how the records arrive. They
 * load them through SdaMetadataBO by one id, by one id with the record handed back, or by an id
 * list through SdaMetadataFilterQuery, or they take them ready-made, and all of them send each
 * record to the private Check. Failures land in the shared CommonParam as a bug code or a message;
 * a thrown exception is logged, makes the result false and sets param.HasException.
 */
using System;
using System.Collections.Generic;
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.LibraryBug;
using SDA.LibraryMessage;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaMetadata.Get;

namespace SDA.MANAGER.Core.Check
{
    /// <summary>
    /// Kiem tra su ton tai va nhan bug/message tu tang DAO tra ve
    /// </summary>
    class SdaMetadataCheckVerifyIsUnlock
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
                // A null result from the BO is not handled here; Check turns it into
                // NOT_FOUND_ENTITY_ERROR.
                SDA_METADATA raw = new MANAGER.Core.SdaMetadata.SdaMetadataBO().Get<EFMODEL.DataModels.SDA_METADATA>(id);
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

        /// <summary>
        /// Runs the same check as the overload above, but the loaded record, null included, is
        /// returned through raw for the caller to reuse; if the load throws, raw keeps whatever the
        /// caller passed in.
        /// </summary>
        internal static bool Verify(CommonParam param, long id, ref SDA_METADATA raw)
        {
            bool valid = true;
            try
            {
                raw = new MANAGER.Core.SdaMetadata.SdaMetadataBO().Get<EFMODEL.DataModels.SDA_METADATA>(id);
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

        internal static bool Verify(CommonParam param, SDA.EFMODEL.DataModels.SDA_METADATA data)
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
                if (ids != null && ids.Count > 0)
                {
                    SdaMetadataFilterQuery filter = new SdaMetadataFilterQuery();
                    filter.IDs = ids;
                    // Only records the query returns are checked, so an id with no matching row
                    // adds nothing to param, and an empty result leaves valid true.
                    List<SDA.EFMODEL.DataModels.SDA_METADATA> existsDatas = new MANAGER.Core.SdaMetadata.SdaMetadataBO().Get<List<EFMODEL.DataModels.SDA_METADATA>>(filter);
                    if (existsDatas != null && existsDatas.Count > 0)
                    {
                        foreach (var data in existsDatas)
                        {
                            // The && short-circuits: once a record fails, Check is not called
                            // again, so param holds only the first failure; for records active,
                            // inactive, inactive, Check runs twice and sets one message.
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

        internal static bool Verify(CommonParam param, List<SDA.EFMODEL.DataModels.SDA_METADATA> datas)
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

        private static bool Check(CommonParam param, SDA_METADATA raw)
        {
            bool valid = true;
            // Not found goes through BugUtil as a bug code, while an inactive record goes through
            // MessageUtil as a message.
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
