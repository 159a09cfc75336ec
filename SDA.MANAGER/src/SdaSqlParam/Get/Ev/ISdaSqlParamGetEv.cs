using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaSqlParam.Get.Ev
{
    /// <summary>
    /// Runs one lookup that returns a single SDA_SQL_PARAM entity.
    /// </summary>
    interface ISdaSqlParamGetEv
    {
        SDA_SQL_PARAM Run();
    }
}
