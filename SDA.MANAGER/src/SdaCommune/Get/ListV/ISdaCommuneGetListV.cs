/*
 * Contract whose Run returns a list of V_SDA_COMMUNE rows.
 */
using System.Collections.Generic;
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaCommune.Get.ListV
{
    interface ISdaCommuneGetListV
    {
        List<V_SDA_COMMUNE> Run();
    }
}
