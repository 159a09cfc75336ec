using System.Collections.Generic;
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaModuleField.Get.ListEv
{
    /// <summary>
    /// Runs one lookup that returns a list of SDA_MODULE_FIELD entities.
    /// </summary>
    interface ISdaModuleFieldGetListEv
    {
        List<SDA_MODULE_FIELD> Run();
    }
}
