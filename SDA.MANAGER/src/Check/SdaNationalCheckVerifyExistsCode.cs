/*
 * Rejects SDA_NATIONAL codes for which DAOWorker.SdaNationalDAO.ExistsCode returns true. The
 * single-code overload passes the code and optional id straight to the DAO and sets
 * TRUNG_MA_DU_LIEU on a hit. The list overload asks about each entity's NATIONAL_CODE with a null
 * id and reports all hits together in one message. Exceptions are logged and set
 * param.HasException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Inventec.Core;
using SDA.LibraryBug;
using SDA.LibraryMessage;
using SDA.MANAGER.Base;

namespace SDA.MANAGER.Core.Check
{
    class SdaNationalCheckVerifyExistsCode
    {
        internal static bool Verify(CommonParam param, string code, long? id)
        {
            bool valid = true;
            try
            {
                if (DAOWorker.SdaNationalDAO.ExistsCode(code, id))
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

        internal static bool Verify(CommonParam param, List<SDA.EFMODEL.DataModels.SDA_NATIONAL> entities)
        {
            bool valid = true;
            try
            {
                List<string> codes = new List<string>();

                // A null entities list or a null entity throws inside this loop and ends in the
                // general catch, which sets HasException rather than a message.
                foreach (var entity in entities)
                {
                    if (DAOWorker.SdaNationalDAO.ExistsCode(entity.NATIONAL_CODE, null))
                    {
                        codes.Add(entity.NATIONAL_CODE);
                    }
                }

                if (codes != null && codes.Count > 0)
                {
                    // Duplicates are dropped before joining: codes A, B, A become the message
                    // argument "A,B".
                    codes = codes.Distinct().ToList();
                    string dataStr = string.Join(",", codes);
                    MessageUtil.SetMessage(param, Message.Enum.TRUNG_MA_DU_LIEU_VOI_CAC_DU_LIEU_KHAC, dataStr);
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
