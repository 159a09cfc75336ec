/*
 * Contract for the group create step; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaGroup.Create
{
    interface ISdaGroupCreate
    {
        bool Run();
    }
}
