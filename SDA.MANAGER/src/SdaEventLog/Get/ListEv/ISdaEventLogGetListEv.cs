/*
 * Contract whose Run returns a list of SDA_EVENT_LOG entities.
 */
using System.Collections.Generic;
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaEventLog.Get.ListEv
{
    interface ISdaEventLogGetListEv
    {
        List<SDA_EVENT_LOG> Run();
    }
}
