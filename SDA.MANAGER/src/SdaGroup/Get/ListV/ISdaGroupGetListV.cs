/*
 * Contract whose Run returns a list of V_SDA_GROUP rows.
 */
using System.Collections.Generic;
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaGroup.Get.ListV
{
    interface ISdaGroupGetListV
    {
        List<V_SDA_GROUP> Run();
    }
}
