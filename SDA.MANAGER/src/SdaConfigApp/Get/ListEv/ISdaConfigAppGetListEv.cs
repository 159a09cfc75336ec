/*
 * Contract whose Run returns a list of SDA_CONFIG_APP entities.
 */
using System.Collections.Generic;
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaConfigApp.Get.ListEv
{
    interface ISdaConfigAppGetListEv
    {
        List<SDA_CONFIG_APP> Run();
    }
}
