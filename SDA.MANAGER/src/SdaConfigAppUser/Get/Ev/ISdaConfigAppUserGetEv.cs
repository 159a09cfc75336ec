/*
 * Contract whose parameterless Run returns a single SDA_CONFIG_APP_USER entity.
 */
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaConfigAppUser.Get.Ev
{
    interface ISdaConfigAppUserGetEv
    {
        SDA_CONFIG_APP_USER Run();
    }
}
