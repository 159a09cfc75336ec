/*
 * Contract whose parameterless Run returns a single V_SDA_CONFIG_APP_USER row.
 */
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaConfigAppUser.Get.V
{
    interface ISdaConfigAppUserGetV
    {
        V_SDA_CONFIG_APP_USER Run();
    }
}
