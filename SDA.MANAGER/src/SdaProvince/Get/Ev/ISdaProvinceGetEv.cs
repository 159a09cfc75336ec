using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaProvince.Get.Ev
{
    /// <summary>
    /// Runs one lookup that returns a single SDA_PROVINCE entity.
    /// </summary>
    interface ISdaProvinceGetEv
    {
        SDA_PROVINCE Run();
    }
}
