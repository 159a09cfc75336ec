/*
 * Entity for the SDA_GROUP table. PARENT_ID links a row to another by number, with ID_PATH and
 * CODE_PATH strings.
 */
namespace SDA.EFMODEL.DataModels
{
    public class SDA_GROUP
    {
        public long ID { get; set; }
        public short? IS_ACTIVE { get; set; }
        public short? IS_DELETE { get; set; }
        public string GROUP_CODE { get; set; }
        public long? PARENT_ID { get; set; }
        public string ID_PATH { get; set; }
        public string CODE_PATH { get; set; }
    }
}
