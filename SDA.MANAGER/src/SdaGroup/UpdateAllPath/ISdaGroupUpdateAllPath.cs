/*
 * Contract for the group UpdateAllPath step; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaGroup.UpdateAllPath
{
    interface ISdaGroupUpdateAllPath
    {
        bool Run();
    }
}
