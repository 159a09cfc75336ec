/*
 * Contract whose parameterless Run returns a single V_SDA_DISTRICT row.
 */
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaDistrict.Get.V
{
    interface ISdaDistrictGetV
    {
        V_SDA_DISTRICT Run();
    }
}
