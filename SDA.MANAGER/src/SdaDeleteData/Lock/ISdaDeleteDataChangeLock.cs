/*
 * Contract for the delete-data lock change; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaDeleteData.Lock
{
    interface ISdaDeleteDataChangeLock
    {
        bool Run();
    }
}
