/*
 * Contract whose Run returns a list of SDA_CONFIG entities.
 */
using System.Collections.Generic;
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaConfig.Get.ListEv
{
    interface ISdaConfigGetListEv
    {
        List<SDA_CONFIG> Run();
    }
}
