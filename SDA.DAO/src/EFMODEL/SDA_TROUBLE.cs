/*
 * Entity for the SDA_TROUBLE table: a TROUBLE_CODE plus key and flags.
 */
namespace SDA.EFMODEL.DataModels
{
    public class SDA_TROUBLE
    {
        public long ID { get; set; }
        public short? IS_ACTIVE { get; set; }
        public short? IS_DELETE { get; set; }
        public string TROUBLE_CODE { get; set; }
    }
}
