/*
 * Contract for the customize-UI lock change; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaCustomizeUi.Lock
{
    interface ISdaCustomizeUiChangeLock
    {
        bool Run();
    }
}
