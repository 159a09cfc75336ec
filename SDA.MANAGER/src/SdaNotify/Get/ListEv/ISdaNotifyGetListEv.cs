using System.Collections.Generic;
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaNotify.Get.ListEv
{
    /// <summary>
    /// Runs one lookup that returns a list of SDA_NOTIFY entities.
    /// </summary>
    interface ISdaNotifyGetListEv
    {
        List<SDA_NOTIFY> Run();
    }
}
