/*
 * Entity for the SDA_PROVINCE_MAP table, with key and flag columns only.
 */
namespace SDA.EFMODEL.DataModels
{
    public class SDA_PROVINCE_MAP
    {
        public long ID { get; set; }
        public short? IS_ACTIVE { get; set; }
        public short? IS_DELETE { get; set; }
    }
}
