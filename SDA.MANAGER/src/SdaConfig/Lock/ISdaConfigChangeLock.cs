/*
 * Contract for the config lock change; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaConfig.Lock
{
    interface ISdaConfigChangeLock
    {
        bool Run();
    }
}
