/*
 * Entity for the SDA_CUSTOMIZE_BUTTON table. It holds APP_CODE, MODULE_LINK, BUTTON_CODE,
 * BUTTON_PATH and BRANCH_CODE strings, plus flag, creator and time columns.
 */
namespace SDA.EFMODEL.DataModels
{
    public class SDA_CUSTOMIZE_BUTTON
    {
        public long ID { get; set; }
        /// <summary>
        /// BridgeDAO sets these flags by reflection, so their names and short? type must stay as
        /// they are.
        /// </summary>
        public short? IS_ACTIVE { get; set; }
        public short? IS_DELETE { get; set; }
        public long? CREATE_TIME { get; set; }
        public long? MODIFY_TIME { get; set; }
        public string CREATOR { get; set; }
        public string MODIFIER { get; set; }
        public string GROUP_CODE { get; set; }
        public string APP_CODE { get; set; }
        public string MODULE_LINK { get; set; }
        public string BUTTON_CODE { get; set; }
        public string BUTTON_PATH { get; set; }
        public string BRANCH_CODE { get; set; }
    }
}
