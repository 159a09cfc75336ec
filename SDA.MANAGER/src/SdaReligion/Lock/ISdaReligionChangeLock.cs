namespace SDA.MANAGER.Core.SdaReligion.Lock
{
    /// <summary>
    /// Runs one religion lock change and reports success as a bool.
    /// </summary>
    interface ISdaReligionChangeLock
    {
        bool Run();
    }
}
