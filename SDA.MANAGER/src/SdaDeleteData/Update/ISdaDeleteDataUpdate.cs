/*
 * Contract for the delete-data update step; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaDeleteData.Update
{
    interface ISdaDeleteDataUpdate
    {
        bool Run();
    }
}
