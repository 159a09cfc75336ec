/*
 * Contract whose Run returns a list of SDA_COMMUNE_MAP entities.
 */
using System.Collections.Generic;
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaCommuneMap.Get.ListEv
{
    interface ISdaCommuneMapGetListEv
    {
        List<SDA_COMMUNE_MAP> Run();
    }
}
