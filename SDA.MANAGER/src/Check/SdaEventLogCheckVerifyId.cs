/*
 * Loads an event-log row by id through SdaEventLogBO and returns false, recording BBData_NotFound
 * on the shared CommonParam, when nothing is found. The ref overload does the same and also
 * returns the loaded row to the caller.
 */
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaEventLog;
using System;
using Inventec.Core;
using Inventec.Common.Logging;

namespace SDA.MANAGER.Core.Check
{
    internal class SdaEventLogCheckVerifyId
    {
        internal static bool Verify(CommonParam param, long id)
        {
			bool valid = true;
			try
			{
				SDA.EFMODEL.DataModels.SDA_EVENT_LOG raw = new SDA.MANAGER.Core.SdaEventLog.SdaEventLogBO().Get<SDA.EFMODEL.DataModels.SDA_EVENT_LOG>(id);
				if (raw == null)
				{
					valid = false;
					BugUtil.SetBugCode(param, LibraryBug.Bug.Enum.BBData_NotFound);
				}
			}
			catch (Exception ex)
			{
				LogSystem.Error(ex);
				valid = false;
				// A lookup that throws gets HasException rather than a not-found code, so the two
				// failures can be told apart.
				param.HasException = true;
			}
			return valid;
        }

        internal static bool Verify(CommonParam param, long id, ref SDA.EFMODEL.DataModels.SDA_EVENT_LOG raw)
        {
			bool valid = true;
			try
			{
				// raw is assigned before the null test, so the caller's variable becomes null for
				// a missing row; it is kept only if the lookup throws.
				raw = new SDA.MANAGER.Core.SdaEventLog.SdaEventLogBO().Get<SDA.EFMODEL.DataModels.SDA_EVENT_LOG>(id);
				if (raw == null)
				{
					valid = false;
					BugUtil.SetBugCode(param, LibraryBug.Bug.Enum.BBData_NotFound);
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
