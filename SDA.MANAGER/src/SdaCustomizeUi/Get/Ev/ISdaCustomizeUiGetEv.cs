/*
 * Contract whose parameterless Run returns a single SDA_CUSTOMIZE_UI entity.
 */
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaCustomizeUi.Get.Ev
{
    interface ISdaCustomizeUiGetEv
    {
        SDA_CUSTOMIZE_UI Run();
    }
}
