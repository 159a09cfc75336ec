using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaNational.Get.Ev
{
    /// <summary>
    /// Runs one lookup that returns a single SDA_NATIONAL entity.
    /// </summary>
    interface ISdaNationalGetEv
    {
        SDA_NATIONAL Run();
    }
}
