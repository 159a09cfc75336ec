/*
 * Contract for the config-app lock change; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaConfigApp.Lock
{
    interface ISdaConfigAppChangeLock
    {
        bool Run();
    }
}
