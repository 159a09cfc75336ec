/*
 * Contract for the config update step; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaConfig.Update
{
    interface ISdaConfigUpdate
    {
        bool Run();
    }
}
