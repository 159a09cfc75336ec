/*
 * Contract for the group-type delete step; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaGroupType.Delete
{
    interface ISdaGroupTypeDelete
    {
        bool Run();
    }
}
