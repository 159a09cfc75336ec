/*
 * Read model for view V_SDA_GROUP: GROUP_CODE with key and flags.
 */
namespace SDA.EFMODEL.DataModels
{
    public class V_SDA_GROUP
    {
        public long ID { get; set; }
        public short? IS_ACTIVE { get; set; }
        public short? IS_DELETE { get; set; }
        public string GROUP_CODE { get; set; }
    }
}
