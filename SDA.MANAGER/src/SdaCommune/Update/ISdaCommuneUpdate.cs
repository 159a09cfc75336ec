/*
 * Contract for the commune update step; its Run returns a bool.
 */
namespace SDA.MANAGER.Core.SdaCommune.Update
{
    interface ISdaCommuneUpdate
    {
        bool Run();
    }
}
