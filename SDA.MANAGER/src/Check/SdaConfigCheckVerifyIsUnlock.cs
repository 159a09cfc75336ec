using Inventec.Core;
using Inventec.Token.ResourceSystem;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaConfig;
using SDA.MANAGER.Core.SdaConfig.Get;
using SDA.EFMODEL.DataModels;
using SDA.Filter;
using SDA.LibraryMessage;
using System;
using System.Collections.Generic;

namespace SDA.MANAGER.Core.Check
{
    /// <summary>
    /// Kiem tra doi tuong 
    /// co khoa hay khong
    /// </summary>
    internal class SdaConfigCheckVerifyIsUnlock
    {
        /// <summary>
        /// Hàm kiểm tra các hành động cập nhật U có thể cho phép thực hiện hay không
        /// </summary>
        /// <param name="param"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        internal static bool Verify(CommonParam param, long id)
        {
            // Starts true so that the result is false only when the lookup or the lock check
            // fails.
            bool valid = true;
            try
            {
                // Loads the record by primary key; a missing record reaches Check as null.
                SDA_CONFIG raw = new SdaConfigBO().Get<SDA_CONFIG>(id);
                valid = valid && Check(param, raw);
            }
            catch (Exception ex)
            {
                // Exceptions are logged and turned into a false result with HasException set; they
                // are never rethrown.
                Inventec.Common.Logging.LogSystem.Error(ex);
                valid = false;
                param.HasException = true;
            }

            return valid;
        }

        /// <summary>
        /// Hàm cho phép kiểm tra đồng thời xem id đưa vào có hợp lệ hay không và tồn tại bản ghi bị khóa hay không,
        /// nếu tồn tại bản ghi hợp lệ thì trả ra kiểu dữ liệu chính là raw
        /// </summary>
        /// <param name="param"></param>
        /// <param name="id"></param>
        /// <param name="raw"></param>
        /// <returns></returns>
        internal static bool Verify(CommonParam param, long id, ref SDA_CONFIG raw)
        {
            // Same rule as the id-only overload, but the record is returned through raw.
            bool valid = true;
            try
            {
                // raw is assigned before Check runs, so the caller receives it even when it is
                // locked.
                raw = new SdaConfigBO().Get<SDA_CONFIG>(id);
                valid = valid && Check(param, raw);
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
        /// Hàm cho phép kiểm tra đồng thời xem cấu trúc dữ liệu hợp lệ hay không, nếu có thì kiểm tra tồn tại bản ghi bị khóa hay không                                
        /// </summary>
        /// <param name="param"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        internal static bool Verify(CommonParam param, SDA_CONFIG data)
        {
            bool valid = true;
            try
            {
                // A null argument is reported by Check as DATA_NOT_EXISTS and is not thrown.
                valid = valid && Check(param, data);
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
        /// Hàm kiểm tra danh sách id đưa vào có hợp lệ hay không
        /// </summary>
        /// <param name="param"></param>
        /// <param name="ids"></param>
        /// <returns></returns>
        internal static bool Verify(CommonParam param, List<long> ids)
        {
            bool valid = true;
            try
            {
                // An empty or null id list yields true.
                if (ids != null && ids.Count > 0)
                {
                    // All ids are loaded in one filtered query.
                    SdaConfigFilterQuery sdaConfigFilter = new SdaConfigFilterQuery();
                    sdaConfigFilter.IDs = ids;
                    List<SDA_CONFIG> raws = new SdaConfigBO().Get<List<SDA_CONFIG>>(sdaConfigFilter);
                    // Only returned records are checked, so an empty result leaves valid true.
                    if (raws != null && raws.Count > 0)
                    {
                        foreach (SDA_CONFIG raw in raws)
                        {
                            // The && short-circuits after the first failure, so param keeps only
                            // the first failing record's message.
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

        /// <summary>
        /// Hàm kiểm tra danh sách cấu trúc dữ liệu đưa vào có hợp lệ hay không
        /// </summary>
        /// <param name="param"></param>
        /// <param name="datas"></param>
        /// <returns></returns>
        internal static bool Verify(CommonParam param, List<SDA_CONFIG> datas)
        {
            bool valid = true;
            try
            {
                // A null or empty list passes as valid.
                if (datas != null && datas.Count > 0)
                {
                    foreach (SDA_CONFIG raw in datas)
                    {
                        // Stops calling Check after the first failure.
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

        /// <summary>
        /// Hàm thực hiện kiểm tra xem đối tượng có bị khóa hay ko (không cho cập nhật)
        /// </summary>
        /// <param name="param"></param>
        /// <param name="raw"></param>
        /// <returns></returns>
        private static bool Check(CommonParam param, SDA_CONFIG raw)
        {
            // The record must exist and must have IS_ACTIVE equal to 1.
            bool valid = true;
            if (raw == null)
            {
                valid = false;
                // A missing record is a bug code, while a locked one is a user message.
                BugUtil.SetBugCode(param, SDA.LibraryBug.Bug.Enum.DATA_NOT_EXISTS);
            }
            else
            {
                // Any value other than 1 counts as locked.
                if (raw.IS_ACTIVE != 1)
                {
                    valid = false;
                    MessageUtil.SetMessage(param, SDA.LibraryMessage.Message.Enum.DuLieuDangBiKhoa);
                }
            }

            return valid;
        }
    }
}
