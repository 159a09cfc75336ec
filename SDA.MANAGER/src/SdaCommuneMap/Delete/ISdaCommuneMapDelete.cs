/*
 * Contract for the commune-map delete step; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaCommuneMap.Delete
{
    interface ISdaCommuneMapDelete
    {
        bool Run();
    }
}
