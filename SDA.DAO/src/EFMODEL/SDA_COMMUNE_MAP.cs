/*
 * Entity for the SDA_COMMUNE_MAP table. It pairs a COMMUNE_CODE with PARTNER_ province, district
 * and commune codes and a partner commune name, plus creator, modifier and time columns.
 */
namespace SDA.EFMODEL.DataModels
{
    public class SDA_COMMUNE_MAP
    {
        public long ID { get; set; }
        /// <summary>
        /// These flags must keep their names and the short? type, because BridgeDAO sets them by
        /// reflection.
        /// </summary>
        public short? IS_ACTIVE { get; set; }
        public short? IS_DELETE { get; set; }
        public string COMMUNE_CODE { get; set; }
        public string PARTNER_CODE { get; set; }
        public string PARTNER_PROVINCE_CODE { get; set; }
        public string PARTNER_DISTRICT_CODE { get; set; }
        public string PARTNER_COMMUNE_CODE { get; set; }
        public string PARTNER_COMMUNE_NAME { get; set; }
        public string CREATOR { get; set; }
        public string MODIFIER { get; set; }
        public long? CREATE_TIME { get; set; }
        public long? MODIFY_TIME { get; set; }
        public string GROUP_CODE { get; set; }
    }
}
