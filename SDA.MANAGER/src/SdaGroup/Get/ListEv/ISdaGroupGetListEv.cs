/*
 * Contract whose Run returns a list of SDA_GROUP entities.
 */
using System.Collections.Generic;
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaGroup.Get.ListEv
{
    interface ISdaGroupGetListEv
    {
        List<SDA_GROUP> Run();
    }
}
