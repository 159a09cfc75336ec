/*
 * Contract for the group update step; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaGroup.Update
{
    interface ISdaGroupUpdate
    {
        bool Run();
    }
}
