/*
 * Entity for the SDA_DELETE_DATA table, with key and flag columns only.
 */
namespace SDA.EFMODEL.DataModels
{
    public class SDA_DELETE_DATA
    {
        public long ID { get; set; }
        public short? IS_ACTIVE { get; set; }
        public short? IS_DELETE { get; set; }
    }
}
