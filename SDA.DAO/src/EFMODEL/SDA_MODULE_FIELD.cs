/*
 * Entity for the SDA_MODULE_FIELD table, with key and flag columns only.
 */
namespace SDA.EFMODEL.DataModels
{
    public class SDA_MODULE_FIELD
    {
        public long ID { get; set; }
        public short? IS_ACTIVE { get; set; }
        public short? IS_DELETE { get; set; }
    }
}
