/*
 * Contract whose Run returns district results as a list of untyped objects.
 */
using System;
using System.Collections.Generic;
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaDistrict.Get.ListDynamic
{
    interface ISdaDistrictGetListDynamic
    {
        List<Object> Run();
    }
}
