/*
 * Contract whose parameterless Run returns a single SDA_DISTRICT_MAP entity.
 */
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaDistrictMap.Get.Ev
{
    interface ISdaDistrictMapGetEv
    {
        SDA_DISTRICT_MAP Run();
    }
}
