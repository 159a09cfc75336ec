/*
 * Confirms that a province map id points to an existing record by loading it through
 * SdaProvinceMapBO. A missing record sets the SdaIdNotExistsOrIsInvalid bug code on CommonParam,
 * and any exception is logged, flagged in param.HasException and returned as false.
 */
using System;
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Core.SdaProvinceMap;

namespace SDA.MANAGER.Core.Check
{
    /// <summary>
    /// Kiem tra tinh hop le cua ID dau vao
    /// </summary>
    class SdaProvinceMapCheckVerifyId
    {
        internal static bool Verify(CommonParam param, long id)
        {
            bool valid = true;
            try
            {
                SDA_PROVINCE_MAP raw = new SdaProvinceMapBO().Get<SDA_PROVINCE_MAP>(id);
                if (raw == null)
                {
                    valid = false;
                    Base.BugUtil.SetBugCode(param, LibraryBug.Bug.Enum.SdaIdNotExistsOrIsInvalid);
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

        internal static bool Verify(CommonParam param, long id, ref SDA_PROVINCE_MAP raw)
        {
            bool valid = true;
            try
            {
                // The loaded record is assigned before it is tested, so one lookup both verifies
                // the id and hands the entity back; if Get throws, raw keeps its value from entry.
                raw = new SdaProvinceMapBO().Get<SDA_PROVINCE_MAP>(id);
                if (raw == null)
                {
                    valid = false;
                    Base.BugUtil.SetBugCode(param, LibraryBug.Bug.Enum.SdaIdNotExistsOrIsInvalid);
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
