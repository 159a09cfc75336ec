/*
 * Contract whose Run returns a list of SDA_DELETE_DATA entities.
 */
using System.Collections.Generic;
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaDeleteData.Get.ListEv
{
    interface ISdaDeleteDataGetListEv
    {
        List<SDA_DELETE_DATA> Run();
    }
}
