namespace ReelClassLibrary.MIKRO.Tables
{
    /// <summary>
    /// Row of the ERP's account contact person table (CARI_HESAP_YETKILILERI); each property name is the column name.
    /// </summary>
    public class CARI_HESAP_YETKILILERI
    {
        public string mye_isim { get; set; }
        public string mye_soyisim { get; set; }
        public string mye_email_adres { get; set; }
        public string mye_cep_telno { get; set; }
    }
}
