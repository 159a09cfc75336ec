using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaModuleField.Get.Ev
{
    /// <summary>
    /// Runs one lookup that returns a single SDA_MODULE_FIELD entity.
    /// </summary>
    interface ISdaModuleFieldGetEv
    {
        SDA_MODULE_FIELD Run();
    }
}
