/*
 * Contract whose parameterless Run returns a single SDA_ETHNIC entity.
 */
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaEthnic.Get.Ev
{
    interface ISdaEthnicGetEv
    {
        SDA_ETHNIC Run();
    }
}
