/*
 * Contract whose Run returns a list of V_SDA_DISTRICT rows.
 */
using System.Collections.Generic;
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaDistrict.Get.ListV
{
    interface ISdaDistrictGetListV
    {
        List<V_SDA_DISTRICT> Run();
    }
}
