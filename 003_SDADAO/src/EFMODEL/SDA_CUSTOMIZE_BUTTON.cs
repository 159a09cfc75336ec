namespace SDA.EFMODEL.DataModels
{
    public class SDA_CUSTOMIZE_BUTTON
    {
        public long ID { get; set; }
        public short? IS_ACTIVE { get; set; }
        public short? IS_DELETE { get; set; }
    }
}
