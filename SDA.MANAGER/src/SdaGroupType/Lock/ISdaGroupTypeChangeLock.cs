/*
 * Contract for the group-type lock change; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaGroupType.Lock
{
    interface ISdaGroupTypeChangeLock
    {
        bool Run();
    }
}
