using System.Collections.Generic;
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaProvince.Get.ListEv
{
    /// <summary>
    /// Runs one lookup that returns a list of SDA_PROVINCE entities.
    /// </summary>
    interface ISdaProvinceGetListEv
    {
        List<SDA_PROVINCE> Run();
    }
}
