namespace SDA.MANAGER.Core.SdaReligion.Create
{
    /// <summary>
    /// Runs one religion create and reports success as a bool.
    /// </summary>
    interface ISdaReligionCreate
    {
        bool Run();
    }
}
