/*
 * Contract for the customize-UI create step; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaCustomizeUi.Create
{
    interface ISdaCustomizeUiCreate
    {
        bool Run();
    }
}
