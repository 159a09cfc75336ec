using System.Collections.Generic;
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaReligion.Get.ListEv
{
    /// <summary>
    /// Runs one lookup that returns a list of SDA_RELIGION entities.
    /// </summary>
    interface ISdaReligionGetListEv
    {
        List<SDA_RELIGION> Run();
    }
}
