/*
 * Contract whose parameterless Run returns a single SDA_CONFIG_APP entity.
 */
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaConfigApp.Get.Ev
{
    interface ISdaConfigAppGetEv
    {
        SDA_CONFIG_APP Run();
    }
}
