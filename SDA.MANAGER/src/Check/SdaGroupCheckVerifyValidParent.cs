using Inventec.Core;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaGroup;
using SDA.EFMODEL.DataModels;
using System;

namespace SDA.MANAGER.Core.Check
{
    /// <summary>
    /// Kiem tra doi tuong 
    /// Co cha hay khong
    /// </summary>
    internal class SdaGroupCheckVerifyValidParent
    {
        /// <summary>
        /// Hàm thực hiện kiểm tra xem đối tượng có co cha hay ko
        /// </summary>
        /// <param name="param"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        internal static bool Verify(CommonParam param, SDA_GROUP data)
        {
            // A group without PARENT_ID passes. With a parent, the parent must exist, must carry
            // both paths, and must not already lie under this group (a group with no ID_PATH yet
            // has nothing under it).
            bool valid = true;
            try
            {
                if (data == null) throw new ArgumentNullException("data");
                // A root group, with no PARENT_ID, skips all parent checks.
                if (data.PARENT_ID.HasValue)
                {
                    SDA_GROUP parent = new SdaGroupBO().Get<SDA_GROUP>(data.PARENT_ID.Value);
                    if (parent == null)
                    {
                        valid = false;
                        BugUtil.SetBugCode(param, SDA.LibraryBug.Bug.Enum.DATA_NOT_EXISTS);
                        // Both logs and sets a bug code, because a dangling PARENT_ID points at
                        // inconsistent data rather than at user error.
                        Inventec.Common.Logging.LogSystem.Error("Group co cha nhung ko truy van duoc." + Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => data), data));
                    }
                    else if (String.IsNullOrEmpty(parent.CODE_PATH) || String.IsNullOrEmpty(parent.ID_PATH))
                    {
                        valid = false;
                        BugUtil.SetBugCode(param, SDA.LibraryBug.Bug.Enum.PARENT_DATA_ERROR);
                        Inventec.Common.Logging.LogSystem.Error("Du lieu don vi cha khong co path." + Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => parent), parent));
                    }
                    else if (!String.IsNullOrEmpty(data.ID_PATH) && parent.ID_PATH.Contains(data.ID_PATH))//chong vong lap
                    {
                        valid = false;
                        MessageUtil.SetMessage(param, SDA.LibraryMessage.Message.Enum.CHILD_LOOP_WITH_CHARACTER);
                    }
                }
            }
            catch (ArgumentNullException ex) //đoạn này sẽ luôn tồn tại do nếu ko truyền thì hàm cũng ko thể gọi vào
            {
                // A null data argument gives UNTDEFINED and a warning, without setting
                // HasException.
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
