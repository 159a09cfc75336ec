namespace SDA.MANAGER.Base
{
    /// <summary>
    /// Base of the BOs, which the managers make without a param of their own.
    /// </summary>
    public class BusinessObjectBase : BusinessBase
    {
    }
}
