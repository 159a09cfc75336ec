/*
 * Contract whose parameterless Run returns a single SDA_DELETE_DATA entity.
 */
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaDeleteData.Get.Ev
{
    interface ISdaDeleteDataGetEv
    {
        SDA_DELETE_DATA Run();
    }
}
