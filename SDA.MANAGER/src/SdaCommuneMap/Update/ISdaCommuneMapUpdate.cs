/*
 * Contract for the commune-map update step; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaCommuneMap.Update
{
    interface ISdaCommuneMapUpdate
    {
        bool Run();
    }
}
