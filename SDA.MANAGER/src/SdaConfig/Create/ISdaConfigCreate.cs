/*
 * Contract for the config create step; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaConfig.Create
{
    interface ISdaConfigCreate
    {
        bool Run();
    }
}
