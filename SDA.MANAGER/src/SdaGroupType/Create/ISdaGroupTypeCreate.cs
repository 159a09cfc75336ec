/*
 * Contract for the group-type create step; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaGroupType.Create
{
    interface ISdaGroupTypeCreate
    {
        bool Run();
    }
}
