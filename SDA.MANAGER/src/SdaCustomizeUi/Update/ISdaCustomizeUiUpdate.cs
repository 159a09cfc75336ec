/*
 * Contract for the customize-UI update step; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaCustomizeUi.Update
{
    interface ISdaCustomizeUiUpdate
    {
        bool Run();
    }
}
