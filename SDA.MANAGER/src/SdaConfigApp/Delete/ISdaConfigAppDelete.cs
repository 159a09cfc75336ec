/*
 * Contract for the config-app delete step; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaConfigApp.Delete
{
    interface ISdaConfigAppDelete
    {
        bool Run();
    }
}
