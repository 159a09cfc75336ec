/*
 * Contract for the delete-data delete step; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaDeleteData.Delete
{
    interface ISdaDeleteDataDelete
    {
        bool Run();
    }
}
