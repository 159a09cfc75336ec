/*
 * Checks that district rows exist and are active (IS_ACTIVE equal to 1) before they are changed.
 * Each public Verify overload gets its rows in one of two ways: it loads them through
 * SdaDistrictBO by one id or a list of ids, or it takes rows the caller already holds. Every row
 * then goes through the private Check, which writes the failure reason into the shared
 * CommonParam. An exception is logged, sets param.HasException and yields false.
 */
using Inventec.Core;
using SDA.LibraryMessage;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaDistrict;
using SDA.MANAGER.Core.SdaDistrict.Get;
using SDA.Filter;
using System;
using System.Collections.Generic;
using Inventec.Common.Logging;

namespace SDA.MANAGER.Core.Check
{
    internal class SdaDistrictCheckVerifyIsUnlock
    {
		internal static bool Verify(CommonParam param, long id)
        {
			bool valid = true;
			try
			{
				SDA.EFMODEL.DataModels.SDA_DISTRICT raw = new SDA.MANAGER.Core.SdaDistrict.SdaDistrictBO().Get<SDA.EFMODEL.DataModels.SDA_DISTRICT>(id);
				valid = Check(param, raw);
			}
			catch (Exception ex)
			{
				LogSystem.Error(ex);
				valid = false;
				param.HasException = true;
			}
			return valid;
        }
        
        internal static bool Verify(CommonParam param, long id, ref SDA.EFMODEL.DataModels.SDA_DISTRICT raw)
        {
			bool valid = true;
			try
			{
				// The caller's raw receives the loaded row, or null when none is found, even when
				// the result is false.
				raw = new SDA.MANAGER.Core.SdaDistrict.SdaDistrictBO().Get<SDA.EFMODEL.DataModels.SDA_DISTRICT>(id);
				valid = Check(param, raw);
			}
			catch (Exception ex)
			{
				LogSystem.Error(ex);
				valid = false;
				param.HasException = true;
			}
			return valid;
        }

        internal static bool Verify(CommonParam param, SDA.EFMODEL.DataModels.SDA_DISTRICT data)
        {
			bool valid = true;
			try
			{
				valid = Check(param, data);
			}
			catch (Exception ex)
			{
				LogSystem.Error(ex);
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
                // A null or empty id list passes without any query.
                if (ids != null && ids.Count > 0)
                {
                    SdaDistrictFilterQuery filter = new SdaDistrictFilterQuery();
                    filter.IDs = ids;
                    List<SDA.EFMODEL.DataModels.SDA_DISTRICT> raws = new SDA.MANAGER.Core.SdaDistrict.SdaDistrictBO().Get<List<SDA.EFMODEL.DataModels.SDA_DISTRICT>>(filter);
                    // Only the rows the filter returns are checked, so a null or empty result
                    // leaves valid true.
                    if (raws != null && raws.Count > 0)
                    {
                        foreach (SDA.EFMODEL.DataModels.SDA_DISTRICT raw in raws)
                        {
                            // Once valid is false, && skips Check, so only the first failing row
                            // records a code or message; rows [active, inactive, inactive] give
                            // exactly one ValueKhongDuocCapNhat message.
                            valid = valid && Check(param, raw);
                        }
                    }
                }
			}
			catch (Exception ex)
			{
				LogSystem.Error(ex);
				valid = false;
				param.HasException = true;
			}
			return valid;
        }

        internal static bool Verify(CommonParam param, List<SDA.EFMODEL.DataModels.SDA_DISTRICT> datas)
        {
			bool valid = true;
			try
			{
                // A null or empty list passes; later rows are skipped after the first failure, as
                // in the id-list overload.
                if (datas != null && datas.Count > 0)
                {
                    foreach (SDA.EFMODEL.DataModels.SDA_DISTRICT data in datas)
                    {
                        valid = valid && Check(param, data);
                    }
                }
			}
			catch (Exception ex)
			{
				LogSystem.Error(ex);
				valid = false;
				param.HasException = true;
			}
			return valid;
        }
        
        /// <summary>
        /// Rule shared by every overload: a null row records the bug code BBData_NotFound. A row
        /// whose IS_ACTIVE is any value other than 1, such as 0, records the message
        /// ValueKhongDuocCapNhat instead.
        /// </summary>
        private static bool Check(CommonParam param, SDA.EFMODEL.DataModels.SDA_DISTRICT raw)
        {
            bool valid = true;
            if (raw == null)
            {
                valid = false;
                BugUtil.SetBugCode(param, LibraryBug.Bug.Enum.BBData_NotFound);
            }
            else if (raw.IS_ACTIVE != 1)
            {
                valid = false;
                MessageUtil.SetMessage(param, Message.Enum.ValueKhongDuocCapNhat);
            }
            return valid;
        }
    }
}
