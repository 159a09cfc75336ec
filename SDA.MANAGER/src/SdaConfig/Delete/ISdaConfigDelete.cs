/*
 * Contract for the config delete step; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaConfig.Delete
{
    interface ISdaConfigDelete
    {
        bool Run();
    }
}
