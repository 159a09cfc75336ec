/*
 * Contract for the config-app-user create step; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaConfigAppUser.Create
{
    interface ISdaConfigAppUserCreate
    {
        bool Run();
    }
}
