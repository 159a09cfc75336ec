/*
 * Contract whose parameterless Run returns a single SDA_GROUP_TYPE entity.
 */
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaGroupType.Get.Ev
{
    interface ISdaGroupTypeGetEv
    {
        SDA_GROUP_TYPE Run();
    }
}
