/*
 * Contract for the commune lock change; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaCommune.Lock
{
    interface ISdaCommuneChangeLock
    {
        bool Run();
    }
}
