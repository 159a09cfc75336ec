/*
 * Contract whose Run returns a list of SDA_CUSTOMIZE_UI entities.
 */
using System.Collections.Generic;
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaCustomizeUi.Get.ListEv
{
    interface ISdaCustomizeUiGetListEv
    {
        List<SDA_CUSTOMIZE_UI> Run();
    }
}
