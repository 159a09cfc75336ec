/*
 * Contract for the commune-map lock change; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaCommuneMap.Lock
{
    interface ISdaCommuneMapChangeLock
    {
        bool Run();
    }
}
