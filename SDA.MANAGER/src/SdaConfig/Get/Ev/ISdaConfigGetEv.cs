/*
 * Contract whose parameterless Run returns a single SDA_CONFIG entity.
 */
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaConfig.Get.Ev
{
    interface ISdaConfigGetEv
    {
        SDA_CONFIG Run();
    }
}
