/*
 * Contract for the event-log update step; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaEventLog.Update
{
    interface ISdaEventLogUpdate
    {
        bool Run();
    }
}
