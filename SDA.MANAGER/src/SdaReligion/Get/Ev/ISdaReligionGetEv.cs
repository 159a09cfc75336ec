using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaReligion.Get.Ev
{
    /// <summary>
    /// Runs one lookup that returns a single SDA_RELIGION entity.
    /// </summary>
    interface ISdaReligionGetEv
    {
        SDA_RELIGION Run();
    }
}
