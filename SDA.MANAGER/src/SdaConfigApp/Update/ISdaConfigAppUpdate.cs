/*
 * Contract for the config-app update step; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaConfigApp.Update
{
    interface ISdaConfigAppUpdate
    {
        bool Run();
    }
}
