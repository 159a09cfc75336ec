/*
 * Entity for the SDA_TRANSLATE table. Besides flag, creator and time columns, it holds strings
 * naming a SCHEMA and TABLE_NAME, two find column and code pairs, and an update column with its
 * value.
 */
namespace SDA.EFMODEL.DataModels
{
    public class SDA_TRANSLATE
    {
        public long ID { get; set; }
        public short? IS_ACTIVE { get; set; }
        public short? IS_DELETE { get; set; }
        public long? CREATE_TIME { get; set; }
        public long? MODIFY_TIME { get; set; }
        public string CREATOR { get; set; }
        public string MODIFIER { get; set; }
        public string GROUP_CODE { get; set; }
        /// <summary>
        /// A plain long?. AppContext configures no relation from it to SDA_LANGUAGE.
        /// </summary>
        public long? LANGUAGE_ID { get; set; }
        public string SCHEMA { get; set; }
        public string TABLE_NAME { get; set; }
        public string FIND_COLUMN_NAME_ONE { get; set; }
        public string FIND_COLUMN_NAME_TWO { get; set; }
        public string FIND_DATA_CODE_ONE { get; set; }
        public string FIND_DATA_CODE_TWO { get; set; }
        public string UPDATE_COLUMN_NAME { get; set; }
        public string UPDATE_DATA_VALUE { get; set; }
    }
}
