using Inventec.Core;
using Inventec.Token.ResourceSystem;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaDistrictMap;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;

namespace SDA.MANAGER.Core.Check
{
    /// <summary>
    /// Kiem tra doi tuong 
    /// co ton tai hay khong
    /// </summary>
    internal class SdaDistrictMapCheckVerifyValidData
    {
        /// <summary>
        /// Hàm kiểm lỗi inputDTO... có hợp lệ hay ko
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        internal static bool Verify(CommonParam param, SDA_DISTRICT_MAP data)
        {
            // Null is the only condition this overload rejects; any non-null record passes.
            bool valid = true;
            try
            {
                // The throw is caught just below, so a null argument becomes a false result with
                // UNTDEFINED instead of an exception.
                if (data == null) throw new ArgumentNullException("data");
            }
            catch (ArgumentNullException ex) //đoạn này sẽ luôn tồn tại do nếu ko truyền thì hàm cũng ko thể gọi vào
            {
                // A null argument is logged as a warning and does not set HasException, which
                // separates it from unexpected failures.
                BugUtil.SetBugCode(param, SDA.LibraryBug.Bug.Enum.UNTDEFINED);
                Inventec.Common.Logging.LogSystem.Warn(ex);
                valid = false;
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
        /// Hàm kiểm tra danh sách cấu trúc dữ liệu đưa vào có hợp lệ hay ko
        /// </summary>
        /// <param name="datas"></param>
        /// <returns></returns>
        internal static bool Verify(CommonParam param, List<SDA_DISTRICT_MAP> datas)
        {
            // Only a null list is rejected; an empty list passes.
            bool valid = true;
            try
            {
                if (datas == null) throw new ArgumentNullException("datas");
                // The loop body is empty, so the elements are never inspected and a list
                // containing nulls still passes.
                foreach (SDA_DISTRICT_MAP data in datas)
                {
                }
            }
            catch (ArgumentNullException ex) //đoạn này sẽ luôn tồn tại do nếu ko truyền thì hàm cũng ko thể gọi vào
            {
                // A null list gives UNTDEFINED and a warning, without setting HasException.
                BugUtil.SetBugCode(param, SDA.LibraryBug.Bug.Enum.UNTDEFINED);
                Inventec.Common.Logging.LogSystem.Warn(ex);
                valid = false;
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
