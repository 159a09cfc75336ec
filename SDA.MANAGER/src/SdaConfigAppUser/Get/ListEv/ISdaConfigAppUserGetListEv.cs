/*
 * Contract whose Run returns a list of SDA_CONFIG_APP_USER entities.
 */
using System.Collections.Generic;
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaConfigAppUser.Get.ListEv
{
    interface ISdaConfigAppUserGetListEv
    {
        List<SDA_CONFIG_APP_USER> Run();
    }
}
