/*
 * Contract for the config-app-user update step; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaConfigAppUser.Update
{
    interface ISdaConfigAppUserUpdate
    {
        bool Run();
    }
}
