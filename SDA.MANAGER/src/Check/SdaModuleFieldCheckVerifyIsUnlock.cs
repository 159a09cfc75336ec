/*
 * Allows an operation on SDA_MODULE_FIELD records only when each record exists and has IS_ACTIVE
 * equal to 1. Each Verify overload gathers records its own way: one id through SdaModuleFieldBO,
 * one id with the record returned by ref, an id list through SdaModuleFieldFilterQuery, or records
 * supplied by the caller. Each then hands every record to the private Check. Check writes a
 * NOT_FOUND_ENTITY_ERROR bug code or a KHONG_DUOC_PHEP_THAO_TAC_TREN_DU_LIEU message into the
 * shared CommonParam; exceptions are logged, return false and set param.HasException.
 */
using System;
using System.Collections.Generic;
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.LibraryBug;
using SDA.LibraryMessage;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaModuleField.Get;

namespace SDA.MANAGER.Core.Check
{
    /// <summary>
    /// Kiem tra su ton tai va nhan bug/message tu tang DAO tra ve
    /// </summary>
    class SdaModuleFieldCheckVerifyIsUnlock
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
                SDA.EFMODEL.DataModels.SDA_MODULE_FIELD raw = new MANAGER.Core.SdaModuleField.SdaModuleFieldBO().Get<EFMODEL.DataModels.SDA_MODULE_FIELD>(id);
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
        /// After the call, raw holds the fetched record, or null when none exists; a throwing load
        /// leaves raw as the caller passed it.
        /// </summary>
        internal static bool Verify(CommonParam param, long id, ref SDA_MODULE_FIELD raw)
        {
            bool valid = true;
            try
            {
                raw = new MANAGER.Core.SdaModuleField.SdaModuleFieldBO().Get<EFMODEL.DataModels.SDA_MODULE_FIELD>(id);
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
        /// Checks a record the caller already has; a null data counts as not found.
        /// </summary>
        internal static bool Verify(CommonParam param, SDA.EFMODEL.DataModels.SDA_MODULE_FIELD data)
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
                // A null or empty id list queries nothing and returns true.
                if (ids != null && ids.Count > 0)
                {
                    SdaModuleFieldFilterQuery filter = new SdaModuleFieldFilterQuery();
                    filter.IDs = ids;
                    List<SDA.EFMODEL.DataModels.SDA_MODULE_FIELD> existsDatas = new MANAGER.Core.SdaModuleField.SdaModuleFieldBO().Get<List<EFMODEL.DataModels.SDA_MODULE_FIELD>>(filter);
                    // Ids that match no record are simply absent from existsDatas and so are never
                    // reported; if nothing comes back, the result stays true.
                    if (existsDatas != null && existsDatas.Count > 0)
                    {
                        foreach (var data in existsDatas)
                        {
                            // Short-circuit evaluation means Check stops running after the first
                            // failure; with three records where the second is inactive, Check runs
                            // twice and only one message is set.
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

        internal static bool Verify(CommonParam param, List<SDA.EFMODEL.DataModels.SDA_MODULE_FIELD> datas)
        {
            bool valid = true;
            try
            {
                // A null or empty list passes without any check.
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

        private static bool Check(CommonParam param, SDA_MODULE_FIELD raw)
        {
            bool valid = true;
            if (raw == null)
            {
                valid = false;
                BugUtil.SetBugCode(param, Bug.Enum.NOT_FOUND_ENTITY_ERROR);
            }
            else
            {
                // Any IS_ACTIVE value other than exactly 1 fails the record.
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
