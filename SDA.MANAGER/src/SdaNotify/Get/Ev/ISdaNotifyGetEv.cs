using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaNotify.Get.Ev
{
    /// <summary>
    /// Runs one lookup that returns a single SDA_NOTIFY entity.
    /// </summary>
    interface ISdaNotifyGetEv
    {
        SDA_NOTIFY Run();
    }
}
