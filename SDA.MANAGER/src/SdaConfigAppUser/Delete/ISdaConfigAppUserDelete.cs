/*
 * Contract for the config-app-user delete step; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaConfigAppUser.Delete
{
    interface ISdaConfigAppUserDelete
    {
        bool Run();
    }
}
