/*
 * Contract for the config-app create step; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaConfigApp.Create
{
    interface ISdaConfigAppCreate
    {
        bool Run();
    }
}
