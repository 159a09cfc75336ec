/*
 * Contract whose Run returns a list of SDA_DISTRICT_MAP entities.
 */
using System.Collections.Generic;
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaDistrictMap.Get.ListEv
{
    interface ISdaDistrictMapGetListEv
    {
        List<SDA_DISTRICT_MAP> Run();
    }
}
