/*
 * Contract for the group delete step; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaGroup.Delete
{
    interface ISdaGroupDelete
    {
        bool Run();
    }
}
