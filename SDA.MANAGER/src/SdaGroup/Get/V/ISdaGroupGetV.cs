/*
 * Contract whose parameterless Run returns a single V_SDA_GROUP row.
 */
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaGroup.Get.V
{
    interface ISdaGroupGetV
    {
        V_SDA_GROUP Run();
    }
}
