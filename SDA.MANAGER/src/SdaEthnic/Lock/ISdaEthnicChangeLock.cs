/*
 * Contract for the ethnic lock change; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaEthnic.Lock
{
    interface ISdaEthnicChangeLock
    {
        bool Run();
    }
}
