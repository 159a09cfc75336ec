namespace SDA.EFMODEL.DataModels
{
    public class SDA_ETHNIC
    {
        public long ID { get; set; }
        public short? IS_ACTIVE { get; set; }
        public short? IS_DELETE { get; set; }
        public string ETHNIC_CODE { get; set; }
    }
}
