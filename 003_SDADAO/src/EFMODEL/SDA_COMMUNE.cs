namespace SDA.EFMODEL.DataModels
{
    public class SDA_COMMUNE
    {
        public long ID { get; set; }
        public short? IS_ACTIVE { get; set; }
        public short? IS_DELETE { get; set; }
        public string COMMUNE_CODE { get; set; }
    }
}
