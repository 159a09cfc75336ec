/*
 * Contract whose Run returns a list of SDA_ETHNIC entities.
 */
using System.Collections.Generic;
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaEthnic.Get.ListEv
{
    interface ISdaEthnicGetListEv
    {
        List<SDA_ETHNIC> Run();
    }
}
