/*
 * Contract whose Run returns ethnic results as a list of untyped objects.
 */
using System;
using System.Collections.Generic;
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaEthnic.Get.ListDynamic
{
    interface ISdaEthnicGetListDynamic
    {
        List<Object> Run();
    }
}
