using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaSql.Get.Ev
{
    /// <summary>
    /// Runs one lookup that returns a single SDA_SQL entity.
    /// </summary>
    interface ISdaSqlGetEv
    {
        SDA_SQL Run();
    }
}
