/*
 * One auto-property per column with no attributes or checks, read and written by property name.
 * Apart from adr_uzaklik_kodu, which is int, the _kodu, number and phone fields are strings, so
 * leading zeros and signs such as + stay as given.
 */
namespace ReelClassLibrary.MIKRO.Tables
{
    /// <summary>
    /// Row of the ERP's account address table (CARI_HESAP_ADRESLERI); each property name is the column name.
    /// </summary>
    public class CARI_HESAP_ADRESLERI
    {
        public string adr_special1 { get; set; }
        public string adr_special2 { get; set; }
        public string adr_special3 { get; set; }
        public string adr_cari_kod { get; set; }
        /// <summary>
        /// int, the type CARI_HESAPLAR uses for cari_fatura_adres_no and cari_sevk_adres_no.
        /// </summary>
        public int adr_adres_no { get; set; }
        public bool adr_aprint_fl { get; set; }
        public string adr_cadde { get; set; }
        public string adr_mahalle { get; set; }
        public string adr_sokak { get; set; }
        public string adr_Semt { get; set; }
        public string adr_Apt_No { get; set; }
        public string adr_Daire_No { get; set; }
        public string adr_posta_kodu { get; set; }
        public string adr_ilce { get; set; }
        public string adr_il { get; set; }
        public string adr_ulke { get; set; }
        public string adr_Adres_kodu { get; set; }
        public string adr_tel_ulke_kodu { get; set; }
        public string adr_tel_bolge_kodu { get; set; }
        public string adr_tel_no1 { get; set; }
        public string adr_tel_no2 { get; set; }
        public string adr_tel_faxno { get; set; }
        public string adr_tel_modem { get; set; }
        public string adr_yon_kodu { get; set; }
        public int adr_uzaklik_kodu { get; set; }
        public string adr_temsilci_kodu { get; set; }
        public string adr_ozel_not { get; set; }
        public byte adr_ziyaretperyodu { get; set; }
        /// <summary>
        /// adr_ziyaretgunu is decimal while adr_ziyaretperyodu and adr_ziyarethaftasi are byte. The
        /// gps pair is decimal too, which keeps the stored digits exact instead of rounding them to
        /// binary.
        /// </summary>
        public decimal adr_ziyaretgunu { get; set; }
        public decimal adr_gps_enlem { get; set; }
        public decimal adr_gps_boylam { get; set; }
        public byte adr_ziyarethaftasi { get; set; }
        /// <summary>
        /// Seven separate bools suffixed 1 to 7, not an array, so each is set and read on its own.
        /// </summary>
        public bool adr_ziygunu2_1 { get; set; }
        public bool adr_ziygunu2_2 { get; set; }
        public bool adr_ziygunu2_3 { get; set; }
        public bool adr_ziygunu2_4 { get; set; }
        public bool adr_ziygunu2_5 { get; set; }
        public bool adr_ziygunu2_6 { get; set; }
        public bool adr_ziygunu2_7 { get; set; }
        public string adr_efatura_alias { get; set; }
        public string adr_eirsaliye_alias { get; set; }
    }
}
