/*
 * Entity for the SDA_EVENT_LOG table. It records a DESCRIPTION, LOGIN_NAME and IP with several
 * long? time values, plus flag and creator columns.
 */
namespace SDA.EFMODEL.DataModels
{
    public class SDA_EVENT_LOG
    {
        public long ID { get; set; }
        public short? IS_ACTIVE { get; set; }
        public short? IS_DELETE { get; set; }
        /// <summary>
        /// EVENT_TIME, EVENT_DATE, EVENT_MONTH and CREATE_DATE are independent columns. Nothing in
        /// the entity derives one from another.
        /// </summary>
        public long? EVENT_TIME { get; set; }
        public long? EVENT_DATE { get; set; }
        public long? EVENT_MONTH { get; set; }
        public string DESCRIPTION { get; set; }
        public long? CREATE_TIME { get; set; }
        public long? MODIFY_TIME { get; set; }
        public string CREATOR { get; set; }
        public string MODIFIER { get; set; }
        public string GROUP_CODE { get; set; }
        public string LOGIN_NAME { get; set; }
        public string IP { get; set; }
        public long? CREATE_DATE { get; set; }
    }
}
