/*
 * Entity for the SDA_PROVINCE table: PROVINCE_CODE and PROVINCE_NAME plus key and flags.
 */
namespace SDA.EFMODEL.DataModels
{
    public class SDA_PROVINCE
    {
        public long ID { get; set; }
        public short? IS_ACTIVE { get; set; }
        public short? IS_DELETE { get; set; }
        public string PROVINCE_CODE { get; set; }
        public string PROVINCE_NAME { get; set; }
    }
}
