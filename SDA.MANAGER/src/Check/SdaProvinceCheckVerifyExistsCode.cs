/*
 * Fails when DAOWorker.SdaProvinceDAO.ExistsCode, given the code and optional id, returns true,
 * and then sets the TRUNG_MA_DU_LIEU message on the shared CommonParam. Exceptions are logged, set
 * param.HasException and also return false.
 */
using System;
using Inventec.Core;
using SDA.LibraryBug;
using SDA.LibraryMessage;
using SDA.MANAGER.Base;

namespace SDA.MANAGER.Core.Check
{
    class SdaProvinceCheckVerifyExistsCode
    {
        internal static bool Verify(CommonParam param, string code, long? id)
        {
            bool valid = true;
            try
            {
                if (DAOWorker.SdaProvinceDAO.ExistsCode(code, id))
                {
                    MessageUtil.SetMessage(param, Message.Enum.TRUNG_MA_DU_LIEU);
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
