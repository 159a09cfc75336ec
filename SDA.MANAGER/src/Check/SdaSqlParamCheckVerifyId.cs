/*
 * Confirms that an SQL parameter id refers to an existing record by loading it through
 * SdaSqlParamBO. A null result sets the SdaIdNotExistsOrIsInvalid bug code on CommonParam, while
 * any exception is logged, flagged in param.HasException and returned as false.
 */
using System;
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Core.SdaSqlParam;

namespace SDA.MANAGER.Core.Check
{
    /// <summary>
    /// Kiem tra tinh hop le cua ID dau vao
    /// </summary>
    class SdaSqlParamCheckVerifyId
    {
        internal static bool Verify(CommonParam param, long id)
        {
            bool valid = true;
            try
            {
                SDA_SQL_PARAM raw = new SdaSqlParamBO().Get<SDA_SQL_PARAM>(id);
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

        internal static bool Verify(CommonParam param, long id, ref SDA_SQL_PARAM raw)
        {
            bool valid = true;
            try
            {
                // The record is written to raw before it is tested, so one lookup both validates
                // the id and gives the entity to the caller; if Get throws, raw keeps its incoming
                // value.
                raw = new SdaSqlParamBO().Get<SDA_SQL_PARAM>(id);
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
