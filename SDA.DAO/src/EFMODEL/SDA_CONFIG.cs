/*
 * Entity for the SDA_CONFIG table: a KEY string plus the ID and flag columns.
 */
namespace SDA.EFMODEL.DataModels
{
    public class SDA_CONFIG
    {
        public long ID { get; set; }
        public short? IS_ACTIVE { get; set; }
        public short? IS_DELETE { get; set; }
        public string KEY { get; set; }
    }
}
