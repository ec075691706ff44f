/*
 * Defines a plain column holder derived from MIKROBASE for row-level records. Each row carries the
 * shared sixteen-column header under ssip_, then dates, a document number in three parts, a stock
 * code, amounts, two int warehouse columns and closing fields. There is no logic: nothing
 * computes, links or checks values across properties, so callers keep related columns consistent
 * themselves.
 */
namespace WelmeVia.MIKRO.V16
{
    public class V16_DEPOLAR_ARASI_SIPARISLER : MIKROBASE
    {
        public V16_DEPOLAR_ARASI_SIPARISLER()
        {
        }

        [System.ComponentModel.Description("uniqueidentifier*")]
        public System.Guid ssip_Guid { get; set; }
        [System.ComponentModel.Description("int")]
        public int ssip_DBCno { get; set; }
        [System.ComponentModel.Description("int")]
        public int ssip_SpecRECno { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool ssip_iptal { get; set; }
        [System.ComponentModel.Description("int")]
        public int ssip_fileid { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool ssip_hidden { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool ssip_kilitli { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool ssip_degisti { get; set; }
        [System.ComponentModel.Description("int")]
        public int ssip_checksum { get; set; }
        [System.ComponentModel.Description("int")]
        public int ssip_create_user { get; set; }
        [System.ComponentModel.Description("datetime")]
        public System.DateTime ssip_create_date { get; set; }
        [System.ComponentModel.Description("int")]
        public int ssip_lastup_user { get; set; }
        [System.ComponentModel.Description("datetime")]
        public System.DateTime ssip_lastup_date { get; set; }
        [System.ComponentModel.Description("nvarchar-4")]
        public string ssip_special1 { get; set; }
        [System.ComponentModel.Description("nvarchar-4")]
        public string ssip_special2 { get; set; }
        [System.ComponentModel.Description("nvarchar-4")]
        public string ssip_special3 { get; set; }
        [System.ComponentModel.Description("int")]
        public int ssip_firmano { get; set; }
        [System.ComponentModel.Description("int")]
        public int ssip_subeno { get; set; }
        /// <summary>
        /// ssip_tarih, ssip_teslim_tarih and ssip_belge_tarih are non-nullable DateTime values.
        /// Each defaults to DateTime.MinValue, so none of them can express an empty date.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public System.DateTime ssip_tarih { get; set; }
        [System.ComponentModel.Description("datetime")]
        public System.DateTime ssip_teslim_tarih { get; set; }
        /// <summary>
        /// ssip_evrakno_seri (up to 20 characters), ssip_evrakno_sira and ssip_satirno are
        /// independent properties. Any combined number or ordering is built outside this class.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-20")]
        public string ssip_evrakno_seri { get; set; }
        [System.ComponentModel.Description("int")]
        public int ssip_evrakno_sira { get; set; }
        [System.ComponentModel.Description("int")]
        public int ssip_satirno { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string ssip_belgeno { get; set; }
        [System.ComponentModel.Description("datetime")]
        public System.DateTime ssip_belge_tarih { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string ssip_stok_kod { get; set; }
        /// <summary>
        /// ssip_miktar, ssip_b_fiyat and ssip_tutar are separate decimals. Setting miktar to 4 and
        /// b_fiyat to 2.5 leaves tutar at whatever it held before, not 10. The same goes for
        /// ssip_teslim_miktar.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal ssip_miktar { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal ssip_b_fiyat { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal ssip_tutar { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal ssip_teslim_miktar { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string ssip_aciklama { get; set; }
        /// <summary>
        /// ssip_girdepo and ssip_cikdepo are ints, the same type as dep_no in V16_DEPOLAR. The
        /// class does not check that they differ.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int ssip_girdepo { get; set; }
        [System.ComponentModel.Description("int")]
        public int ssip_cikdepo { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool ssip_kapat_fl { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte ssip_birim_pntr { get; set; }
        [System.ComponentModel.Description("int")]
        public int ssip_fiyat_liste_no { get; set; }
        /// <summary>
        /// ssip_stal_uid is typed plain uniqueidentifier without the asterisk, so attribute-reading
        /// code can distinguish it from ssip_Guid.
        /// </summary>
        [System.ComponentModel.Description("uniqueidentifier")]
        public System.Guid ssip_stal_uid { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string ssip_paket_kod { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string ssip_kapatmanedenkod { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string ssip_projekodu { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string ssip_sormerkezi { get; set; }
        [System.ComponentModel.Description("datetime")]
        public System.DateTime ssip_gecerlilik_tarihi { get; set; }
        /// <summary>
        /// The two reservation amounts are decimals from SQL float and, like the other amounts, are
        /// not bounded by ssip_miktar inside this class.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal ssip_rezervasyon_miktari { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal ssip_rezerveden_teslim_edilen { get; set; }
    }
}
