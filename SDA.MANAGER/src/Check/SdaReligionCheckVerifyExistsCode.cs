/*
 * Checks a religion code for duplicates by passing the code and the optional id to
 * SdaReligionDAO.ExistsCode. A true answer sets the MaCodeBiTrung message and returns false; an
 * exception is logged, flagged in param.HasException and also returns false.
 */
using System;
using Inventec.Core;

namespace SDA.MANAGER.Core.Check
{
    /// <summary>
    /// Kiem tra trung code
    /// </summary>
    class SdaReligionCheckVerifyExistsCode
    {
        internal static bool Verify(CommonParam param, string code, long? id)
        {
            bool valid = true;
            try
            {
                if (Base.DAOWorker.SdaReligionDAO.ExistsCode(code, id))
                {
                    Base.MessageUtil.SetMessage(param, LibraryMessage.Message.Enum.MaCodeBiTrung);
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
