/*
 * Contract for the delete-data create step; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaDeleteData.Create
{
    interface ISdaDeleteDataCreate
    {
        bool Run();
    }
}
