namespace SDA.MANAGER.Core.SdaReligion.Delete
{
    /// <summary>
    /// Runs one religion delete and reports success as a bool.
    /// </summary>
    interface ISdaReligionDelete
    {
        bool Run();
    }
}
