using System.Collections.Generic;
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaSql.Get.ListEv
{
    /// <summary>
    /// Runs one lookup that returns a list of SDA_SQL entities.
    /// </summary>
    interface ISdaSqlGetListEv
    {
        List<SDA_SQL> Run();
    }
}
