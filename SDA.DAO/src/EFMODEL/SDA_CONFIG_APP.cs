/*
 * Entity for the SDA_CONFIG_APP table. A KEY is stored with APP_CODE, DEFAULT_VALUE, VALUE_TYPE,
 * DESCRIPTION and MODULE_LINKS, all as strings, plus flag, creator and time columns.
 */
namespace SDA.EFMODEL.DataModels
{
    public class SDA_CONFIG_APP
    {
        /// <summary>
        /// Primary key that BridgeDAO's Find-based methods look up.
        /// </summary>
        public long ID { get; set; }
        public short? IS_ACTIVE { get; set; }
        public short? IS_DELETE { get; set; }
        public string KEY { get; set; }
        public string CREATOR { get; set; }
        public string MODIFIER { get; set; }
        public string APP_CODE { get; set; }
        public string MODULE_LINKS { get; set; }
        public string DESCRIPTION { get; set; }
        public string DEFAULT_VALUE { get; set; }
        public string VALUE_TYPE { get; set; }
        public long? CREATE_TIME { get; set; }
        public long? MODIFY_TIME { get; set; }
        public string GROUP_CODE { get; set; }
    }
}
