namespace SDA.DAO.Base
{
    /// <summary>
    /// Order of a search: the property to sort by and ASC or DESC. Both must be set for the
    /// workers to sort and page.
    /// </summary>
    public class StagingObjectBase
    {
        public string OrderField { get; set; }
        public string OrderDirection { get; set; }
    }
}
