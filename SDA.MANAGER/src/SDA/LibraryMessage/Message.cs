namespace SDA.LibraryMessage
{
    public class Message
    {
        /// <summary>
        /// Messages for the user that a refused call adds to CommonParam.Messages.
        /// </summary>
        public enum Enum
        {
            CHILD_LOOP_WITH_CHARACTER,
            DuLieuDangBiKhoa,
            KHONG_DUOC_PHEP_THAO_TAC_TREN_DU_LIEU,
            MaCodeBiTrung,
            TRUNG_MA_DU_LIEU,
            TRUNG_MA_DU_LIEU_VOI_CAC_DU_LIEU_KHAC,
            TrungMa,
            TrungMoTaHoacMa,
            ValueKhongDuocCapNhat,
        }
    }
}
