/*
 * Contract for the group UpdateWithUpdatePath step; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaGroup.UpdateWithUpdatePath
{
    interface ISdaGroupUpdateWithUpdatePath
    {
        bool Run();
    }
}
