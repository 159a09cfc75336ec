/*
 * Read model for view V_SDA_CONFIG_APP_USER, with key and flags only.
 */
namespace SDA.EFMODEL.DataModels
{
    public class V_SDA_CONFIG_APP_USER
    {
        public long ID { get; set; }
        public short? IS_ACTIVE { get; set; }
        public short? IS_DELETE { get; set; }
    }
}
