/*
 * Contract whose parameterless Run returns a single SDA_COMMUNE entity.
 */
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaCommune.Get.Ev
{
    interface ISdaCommuneGetEv
    {
        SDA_COMMUNE Run();
    }
}
