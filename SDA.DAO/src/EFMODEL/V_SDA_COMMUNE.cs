/*
 * Read model for view V_SDA_COMMUNE. AppContext maps it as a view because of its V_ prefix. It has
 * the SDA_COMMUNE columns plus DISTRICT_CODE, DISTRICT_NAME and DISTRICT_INITIAL_NAME.
 */
namespace SDA.EFMODEL.DataModels
{
    public class V_SDA_COMMUNE
    {
        /// <summary>
        /// With no table mapping, EF cannot save this type. It is only read through queries.
        /// </summary>
        public long ID { get; set; }
        public short? IS_ACTIVE { get; set; }
        public short? IS_DELETE { get; set; }
        public string COMMUNE_CODE { get; set; }
        public long? CREATE_TIME { get; set; }
        public long? MODIFY_TIME { get; set; }
        public string CREATOR { get; set; }
        public string MODIFIER { get; set; }
        public string GROUP_CODE { get; set; }
        public long? DISTRICT_ID { get; set; }
        public string COMMUNE_NAME { get; set; }
        public string INITIAL_NAME { get; set; }
        public string SEARCH_CODE { get; set; }
        public string DISTRICT_CODE { get; set; }
        public string DISTRICT_NAME { get; set; }
        public string DISTRICT_INITIAL_NAME { get; set; }
        public string ID_PATH { get; set; }
        public string CODE_PATH { get; set; }
    }
}
