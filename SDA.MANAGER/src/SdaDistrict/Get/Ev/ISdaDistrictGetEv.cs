/*
 * Contract whose parameterless Run returns a single SDA_DISTRICT entity.
 */
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaDistrict.Get.Ev
{
    interface ISdaDistrictGetEv
    {
        SDA_DISTRICT Run();
    }
}
