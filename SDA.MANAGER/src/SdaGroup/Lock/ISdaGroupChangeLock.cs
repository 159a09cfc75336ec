/*
 * Contract for the group lock change; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaGroup.Lock
{
    interface ISdaGroupChangeLock
    {
        bool Run();
    }
}
