/*
 * Contract whose parameterless Run returns a single SDA_EVENT_LOG entity.
 */
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaEventLog.Get.Ev
{
    interface ISdaEventLogGetEv
    {
        SDA_EVENT_LOG Run();
    }
}
