/*
 * Read model for view V_SDA_DISTRICT, mapped as a view for its V_ prefix. It has the district
 * columns plus PROVINCE_CODE and PROVINCE_NAME.
 */
namespace SDA.EFMODEL.DataModels
{
    public class V_SDA_DISTRICT
    {
        /// <summary>
        /// This view-only type has no table mapping, so EF cannot save it.
        /// </summary>
        public long ID { get; set; }
        public short? IS_ACTIVE { get; set; }
        public short? IS_DELETE { get; set; }
        public string DISTRICT_CODE { get; set; }
        public long? CREATE_TIME { get; set; }
        public long? MODIFY_TIME { get; set; }
        public string CREATOR { get; set; }
        public string MODIFIER { get; set; }
        public string GROUP_CODE { get; set; }
        public string DISTRICT_NAME { get; set; }
        public string PROVINCE_CODE { get; set; }
        public string PROVINCE_NAME { get; set; }
    }
}
