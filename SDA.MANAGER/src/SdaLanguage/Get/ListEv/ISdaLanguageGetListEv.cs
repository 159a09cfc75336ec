using System.Collections.Generic;
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaLanguage.Get.ListEv
{
    /// <summary>
    /// Runs one lookup that returns a list of SDA_LANGUAGE entities.
    /// </summary>
    interface ISdaLanguageGetListEv
    {
        List<SDA_LANGUAGE> Run();
    }
}
