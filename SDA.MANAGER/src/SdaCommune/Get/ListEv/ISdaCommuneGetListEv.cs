/*
 * Contract whose parameterless Run returns a list of SDA_COMMUNE entities.
 */
using System.Collections.Generic;
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaCommune.Get.ListEv
{
    interface ISdaCommuneGetListEv
    {
        List<SDA_COMMUNE> Run();
    }
}
