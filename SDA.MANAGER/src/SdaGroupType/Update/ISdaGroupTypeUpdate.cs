namespace SDA.MANAGER.Core.SdaGroupType.Update
{
    /// <summary>
    /// Runs one group type update and reports success as a bool.
    /// </summary>
    interface ISdaGroupTypeUpdate
    {
        bool Run();
    }
}
