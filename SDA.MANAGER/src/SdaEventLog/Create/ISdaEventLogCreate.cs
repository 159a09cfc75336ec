/*
 * Contract for the event-log create step; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaEventLog.Create
{
    interface ISdaEventLogCreate
    {
        bool Run();
    }
}
