/*
 * Entity for the SDA_SQL_PARAM table, with key and flag columns only.
 */
namespace SDA.EFMODEL.DataModels
{
    public class SDA_SQL_PARAM
    {
        public long ID { get; set; }
        public short? IS_ACTIVE { get; set; }
        public short? IS_DELETE { get; set; }
    }
}
