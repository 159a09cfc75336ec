/*
 * Contract for the customize-UI delete step; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaCustomizeUi.Delete
{
    interface ISdaCustomizeUiDelete
    {
        bool Run();
    }
}
