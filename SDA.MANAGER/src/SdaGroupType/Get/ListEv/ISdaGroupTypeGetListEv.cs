/*
 * Contract whose Run returns a list of SDA_GROUP_TYPE entities.
 */
using System.Collections.Generic;
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaGroupType.Get.ListEv
{
    interface ISdaGroupTypeGetListEv
    {
        List<SDA_GROUP_TYPE> Run();
    }
}
