/*
 * Contract whose parameterless Run returns a single SDA_COMMUNE_MAP entity.
 */
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaCommuneMap.Get.Ev
{
    interface ISdaCommuneMapGetEv
    {
        SDA_COMMUNE_MAP Run();
    }
}
