namespace SDA.EFMODEL.DataModels
{
    public class SDA_DISTRICT
    {
        public long ID { get; set; }
        public short? IS_ACTIVE { get; set; }
        public short? IS_DELETE { get; set; }
        public string DISTRICT_CODE { get; set; }
    }
}
