namespace SDA.MANAGER.Core.SdaReligion.Update
{
    /// <summary>
    /// Runs one religion update and reports success as a bool.
    /// </summary>
    interface ISdaReligionUpdate
    {
        bool Run();
    }
}
