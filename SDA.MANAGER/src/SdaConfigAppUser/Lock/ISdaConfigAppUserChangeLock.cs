/*
 * Contract for the config-app-user lock change; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaConfigAppUser.Lock
{
    interface ISdaConfigAppUserChangeLock
    {
        bool Run();
    }
}
