/*
 * Contract for the ethnic delete step; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaEthnic.Delete
{
    interface ISdaEthnicDelete
    {
        bool Run();
    }
}
