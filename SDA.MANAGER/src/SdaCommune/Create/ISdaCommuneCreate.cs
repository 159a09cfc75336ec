/*
 * Contract for the commune create step; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaCommune.Create
{
    interface ISdaCommuneCreate
    {
        bool Run();
    }
}
