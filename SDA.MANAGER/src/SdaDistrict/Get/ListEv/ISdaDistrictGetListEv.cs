/*
 * Contract whose Run returns a list of SDA_DISTRICT entities.
 */
using System.Collections.Generic;
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaDistrict.Get.ListEv
{
    interface ISdaDistrictGetListEv
    {
        List<SDA_DISTRICT> Run();
    }
}
