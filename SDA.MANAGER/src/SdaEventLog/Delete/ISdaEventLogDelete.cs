/*
 * Contract for the event-log delete step; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaEventLog.Delete
{
    interface ISdaEventLogDelete
    {
        bool Run();
    }
}
