/*
 * Contract for the commune-map create step; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaCommuneMap.Create
{
    interface ISdaCommuneMapCreate
    {
        bool Run();
    }
}
