/*
 * Contract whose Run returns commune results as a list of untyped objects.
 */
using System;
using System.Collections.Generic;
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaCommune.Get.ListDynamic
{
    interface ISdaCommuneGetListDynamic
    {
        List<Object> Run();
    }
}
