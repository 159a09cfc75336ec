/*
 * Contract for the ethnic create step; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaEthnic.Create
{
    interface ISdaEthnicCreate
    {
        bool Run();
    }
}
