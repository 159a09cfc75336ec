using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaMetadata.Get.Ev
{
    /// <summary>
    /// Runs one lookup that returns a single SDA_METADATA entity.
    /// </summary>
    interface ISdaMetadataGetEv
    {
        SDA_METADATA Run();
    }
}
