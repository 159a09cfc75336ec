/*
 * Returns false and records the TrungMoTaHoacMa message when SdaGroupDAO.ExistsCode reports a
 * match for the given code and optional id. Errors from the lookup are logged, set
 * param.HasException and also return false.
 */
using Inventec.Core;
using static SDA.MANAGER.Base.DAOWorker;
using System;
using Inventec.Common.Logging;

namespace SDA.MANAGER.Core.Check
{
    internal class SdaGroupCheckVerifyExistsCode
    {
        internal static bool Verify(CommonParam param, string code, long? id)
        {
			bool valid = true;
			try
			{
				if (SdaGroupDAO.ExistsCode(code, id))
				{
					Base.MessageUtil.SetMessage(param, LibraryMessage.Message.Enum.TrungMoTaHoacMa);
					valid = false;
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
    }
}
