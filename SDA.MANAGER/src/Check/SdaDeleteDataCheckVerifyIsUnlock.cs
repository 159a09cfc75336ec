using Inventec.Core;
using Inventec.Token.ResourceSystem;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaDeleteData;
using SDA.MANAGER.Core.SdaDeleteData.Get;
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
    internal class SdaDeleteDataCheckVerifyIsUnlock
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
                // Loads the record by primary key; a missing record reaches Check as null and is
                // reported there as DATA_NOT_EXISTS.
                SDA_DELETE_DATA raw = new SdaDeleteDataBO().Get<SDA_DELETE_DATA>(id);
                valid = valid && Check(param, raw);
            }
            catch (Exception ex)
            {
                // Any exception during the lookup is logged and turned into a false result with
                // HasException set, so callers never see it thrown.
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
        internal static bool Verify(CommonParam param, long id, ref SDA_DELETE_DATA raw)
        {
            // Same rule as the id-only overload, but the loaded record is also handed back through
            // raw.
            bool valid = true;
            try
            {
                // raw is assigned before Check runs, so the caller receives the record even when
                // it is locked. It receives null when no record has that id.
                raw = new SdaDeleteDataBO().Get<SDA_DELETE_DATA>(id);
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
        internal static bool Verify(CommonParam param, SDA_DELETE_DATA data)
        {
            bool valid = true;
            try
            {
                // A null data argument is not thrown here; Check reports it as DATA_NOT_EXISTS.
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
            // An empty or null list yields true, because there is nothing to reject.
            bool valid = true;
            try
            {
                if (ids != null && ids.Count > 0)
                {
                    // All ids are loaded in one filtered query instead of one lookup per id.
                    SdaDeleteDataFilterQuery sdaDeleteDataFilter = new SdaDeleteDataFilterQuery();
                    sdaDeleteDataFilter.IDs = ids;
                    List<SDA_DELETE_DATA> raws = new SdaDeleteDataBO().Get<List<SDA_DELETE_DATA>>(sdaDeleteDataFilter);
                    // Only records the query returns are checked, so an empty result leaves valid
                    // true.
                    if (raws != null && raws.Count > 0)
                    {
                        foreach (SDA_DELETE_DATA raw in raws)
                        {
                            // The && short-circuits. After the first failing record, Check is not
                            // called again, so param carries only the first record's message.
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
        internal static bool Verify(CommonParam param, List<SDA_DELETE_DATA> datas)
        {
            bool valid = true;
            try
            {
                // A null or empty list passes as valid.
                if (datas != null && datas.Count > 0)
                {
                    foreach (SDA_DELETE_DATA raw in datas)
                    {
                        // Stops calling Check after the first failure, so only one message is set
                        // on param.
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
        private static bool Check(CommonParam param, SDA_DELETE_DATA raw)
        {
            // The shared rule for every overload: the record must exist and must have IS_ACTIVE
            // equal to 1.
            bool valid = true;
            if (raw == null)
            {
                valid = false;
                // A missing record is a bug code rather than a user message, unlike the locked
                // case below.
                BugUtil.SetBugCode(param, SDA.LibraryBug.Bug.Enum.DATA_NOT_EXISTS);
            }
            else
            {
                // Any value other than 1, including 0 or another number, counts as locked and
                // blocks the update.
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
