/*
 * Contract for the ethnic update step; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaEthnic.Update
{
    interface ISdaEthnicUpdate
    {
        bool Run();
    }
}
