/*
 * Contract whose parameterless Run returns a single SDA_GROUP entity.
 */
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaGroup.Get.Ev
{
    interface ISdaGroupGetEv
    {
        SDA_GROUP Run();
    }
}
