/*
 * Entity for the SDA_LANGUAGE table: a LANGUAGE_CODE plus key and flags.
 */
namespace SDA.EFMODEL.DataModels
{
    public class SDA_LANGUAGE
    {
        public long ID { get; set; }
        public short? IS_ACTIVE { get; set; }
        public short? IS_DELETE { get; set; }
        public string LANGUAGE_CODE { get; set; }
    }
}
