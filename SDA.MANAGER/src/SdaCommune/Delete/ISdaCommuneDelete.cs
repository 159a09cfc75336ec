/*
 * Contract for the commune delete step; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaCommune.Delete
{
    interface ISdaCommuneDelete
    {
        bool Run();
    }
}
