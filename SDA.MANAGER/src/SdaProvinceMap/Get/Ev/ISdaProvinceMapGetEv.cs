using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaProvinceMap.Get.Ev
{
    /// <summary>
    /// Runs one lookup that returns a single SDA_PROVINCE_MAP entity.
    /// </summary>
    interface ISdaProvinceMapGetEv
    {
        SDA_PROVINCE_MAP Run();
    }
}
