/*
 * Contract for the event-log lock change; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaEventLog.Lock
{
    interface ISdaEventLogChangeLock
    {
        bool Run();
    }
}
