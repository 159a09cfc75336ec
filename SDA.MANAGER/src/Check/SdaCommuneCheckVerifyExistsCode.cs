using Inventec.Core;

using Inventec.Token.ResourceSystem;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaCommune;
using SDA.Filter;
using System;
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.Check
{
    /// <summary>
    /// Kiem tra doi tuong 
    /// co ton tai hay khong dua tren code
    /// </summary>
    internal class SdaCommuneCheckVerifyExistsCode
    {
        /// <summary>
        /// Kiểm tra code có tồn tại trên hệ thống hay không
        /// </summary>
        /// <param name="code"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        internal static bool Verify(CommonParam param, string code, long? id)
        {
            // Passes only when no other commune already uses this code.
            bool valid = true;
            try
            {
                // The id is passed along so that, on update, the record's own code is presumably
                // not counted as a duplicate; it is null on create.
                if (DAOWorker.SdaCommuneDAO.ExistsCode(code, id))
                {
                    // A duplicate is a user message (TrungMa) and not a bug code.
                    MessageUtil.SetMessage(param, LibraryMessage.Message.Enum.TrungMa);
                    valid = false;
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
