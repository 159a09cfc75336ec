/*
 * Contract whose parameterless Run returns a single V_SDA_COMMUNE row.
 */
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaCommune.Get.V
{
    interface ISdaCommuneGetV
    {
        V_SDA_COMMUNE Run();
    }
}
