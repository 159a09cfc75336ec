using System.Collections.Generic;
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaProvinceMap.Get.ListEv
{
    /// <summary>
    /// Runs one lookup that returns a list of SDA_PROVINCE_MAP entities.
    /// </summary>
    interface ISdaProvinceMapGetListEv
    {
        List<SDA_PROVINCE_MAP> Run();
    }
}
