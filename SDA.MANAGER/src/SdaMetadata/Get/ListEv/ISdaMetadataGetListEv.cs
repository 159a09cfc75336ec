using System.Collections.Generic;
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaMetadata.Get.ListEv
{
    /// <summary>
    /// Runs one lookup that returns a list of SDA_METADATA entities.
    /// </summary>
    interface ISdaMetadataGetListEv
    {
        List<SDA_METADATA> Run();
    }
}
