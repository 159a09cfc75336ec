/*
 * Contract whose Run returns a list of V_SDA_CONFIG_APP_USER rows.
 */
using System.Collections.Generic;
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaConfigAppUser.Get.ListV
{
    interface ISdaConfigAppUserGetListV
    {
        List<V_SDA_CONFIG_APP_USER> Run();
    }
}
