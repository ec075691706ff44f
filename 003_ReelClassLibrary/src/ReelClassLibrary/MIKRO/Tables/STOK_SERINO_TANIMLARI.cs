namespace ReelClassLibrary.MIKRO.Tables
{
    /// <summary>
    /// Row of the ERP's serial number table (STOK_SERINO_TANIMLARI); each property name is the column name.
    /// </summary>
    public class STOK_SERINO_TANIMLARI
    {
        public string chz_special1 { get; set; }
        public string chz_special2 { get; set; }
        public string chz_special3 { get; set; }
        public string chz_serino { get; set; }
        public string chz_stok_kodu { get; set; }
        public string chz_grup_kodu { get; set; }
        public string chz_Tuktckodu { get; set; }
        public string chz_aciklama1 { get; set; }
        public string chz_aciklama2 { get; set; }
        public string chz_aciklama3 { get; set; }
    }
}
