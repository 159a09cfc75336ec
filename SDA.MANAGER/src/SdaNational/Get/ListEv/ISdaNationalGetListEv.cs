using System.Collections.Generic;
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaNational.Get.ListEv
{
    /// <summary>
    /// Runs one lookup that returns a list of SDA_NATIONAL entities.
    /// </summary>
    interface ISdaNationalGetListEv
    {
        List<SDA_NATIONAL> Run();
    }
}
