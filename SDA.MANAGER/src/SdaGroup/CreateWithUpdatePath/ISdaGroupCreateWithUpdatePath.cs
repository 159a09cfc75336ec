/*
 * Contract for the group CreateWithUpdatePath step; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaGroup.CreateWithUpdatePath
{
    interface ISdaGroupCreateWithUpdatePath
    {
        bool Run();
    }
}
