/*
 * Carries one LANVEVIK_HAREKETLERI row as typed auto-properties with no logic beyond the
 * constructor, every column name beginning with sth_. Each Description names a SQL type and the
 * property type follows it: bit as bool, int as int, tinyint as byte, datetime as DateTime,
 * nvarchar as string, uniqueidentifier as Guid, float as decimal. After the sixteen bookkeeping
 * columns shared with the other row classes here come date and document fields and numbered column
 * families. The amount, tax, cost and link columns follow, several of them repeated in fixed-size
 * sets rather than held as arrays.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V16
{
    /// <summary>
    /// Row of the LANVEVIK_HAREKETLERI table in ERP version 16: the columns of the Ortak LANVEVIK_HAREKETLERI class
    /// that this version holds, which it copies in by name. Each Description is the column type.
    /// </summary>
    public class V16_LANVEVIK_HAREKETLERI : MIKROBASE
    {
        /// <summary>
        /// Only chains to the base constructor, so every property starts at its CLR default, with
        /// strings null, numbers zero and flags false.
        /// </summary>
        public V16_LANVEVIK_HAREKETLERI() : base()
        {
        }

        /// <summary>
        /// Only this leading Guid carries the asterisk; sth_sip_uid, sth_fat_uid, sth_kons_uid and
        /// sth_yetkili_uid are uniqueidentifier columns without it.
        /// </summary>
        [Description("uniqueidentifier*")]
        public Guid sth_Guid { get; set; }

        [Description("int")]
        public int sth_DBCno { get; set; }

        [Description("int")]
        public int sth_SpecRECno { get; set; }

        [Description("bit")]
        public bool sth_iptal { get; set; }

        [Description("int")]
        public int sth_fileid { get; set; }

        [Description("bit")]
        public bool sth_hidden { get; set; }

        [Description("bit")]
        public bool sth_kilitli { get; set; }

        [Description("bit")]
        public bool sth_degisti { get; set; }

        [Description("int")]
        public int sth_checksum { get; set; }

        [Description("int")]
        public int sth_create_user { get; set; }

        [Description("datetime")]
        public DateTime sth_create_date { get; set; }

        [Description("int")]
        public int sth_lastup_user { get; set; }

        /// <summary>
        /// The lastup pair sits after the create pair in every row class here; both dates default
        /// to DateTime.MinValue, earlier than SQL Server's datetime type can store.
        /// </summary>
        [Description("datetime")]
        public DateTime sth_lastup_date { get; set; }

        [Description("nvarchar-4")]
        public string sth_special1 { get; set; }

        [Description("nvarchar-4")]
        public string sth_special2 { get; set; }

        [Description("nvarchar-4")]
        public string sth_special3 { get; set; }

        [Description("int")]
        public int sth_firmano { get; set; }

        [Description("int")]
        public int sth_subeno { get; set; }

        [Description("datetime")]
        public DateTime sth_tarih { get; set; }

        /// <summary>
        /// sth_tip, sth_cins, sth_normal_iade and sth_evraktip are tinyint codes held as byte, with
        /// no enum or range check here, so any value from 0 to 255 is accepted.
        /// </summary>
        [Description("tinyint")]
        public byte sth_tip { get; set; }

        [Description("tinyint")]
        public byte sth_cins { get; set; }

        [Description("tinyint")]
        public byte sth_normal_iade { get; set; }

        [Description("tinyint")]
        public byte sth_evraktip { get; set; }

        /// <summary>
        /// The document number is split into an nvarchar-6 seri and an int sira; the seri string is
        /// unbounded in C#, so the six-character width holds only on the database side.
        /// </summary>
        [Description("nvarchar-6")]
        public string sth_evrakno_seri { get; set; }

        [Description("int")]
        public int sth_evrakno_sira { get; set; }

        [Description("int")]
        public int sth_satirno { get; set; }

        [Description("nvarchar-20")]
        public string sth_belge_no { get; set; }

        [Description("datetime")]
        public DateTime sth_belge_tarih { get; set; }

        [Description("nvarchar-25")]
        public string sth_stok_kod { get; set; }

        /// <summary>
        /// The ten numbered tinyint columns, sth_isk_mas1 to sth_isk_mas10, are separate properties
        /// rather than an array, so code that walks them must name each one or find it by name; the
        /// ten bool columns sth_sat_iskmas1 to sth_sat_iskmas10 follow the same numbering.
        /// </summary>
        [Description("tinyint")]
        public byte sth_isk_mas1 { get; set; }

        [Description("tinyint")]
        public byte sth_isk_mas2 { get; set; }

        [Description("tinyint")]
        public byte sth_isk_mas3 { get; set; }

        [Description("tinyint")]
        public byte sth_isk_mas4 { get; set; }

        [Description("tinyint")]
        public byte sth_isk_mas5 { get; set; }

        [Description("tinyint")]
        public byte sth_isk_mas6 { get; set; }

        [Description("tinyint")]
        public byte sth_isk_mas7 { get; set; }

        [Description("tinyint")]
        public byte sth_isk_mas8 { get; set; }

        [Description("tinyint")]
        public byte sth_isk_mas9 { get; set; }

        [Description("tinyint")]
        public byte sth_isk_mas10 { get; set; }

        [Description("bit")]
        public bool sth_sat_iskmas1 { get; set; }

        [Description("bit")]
        public bool sth_sat_iskmas2 { get; set; }

        [Description("bit")]
        public bool sth_sat_iskmas3 { get; set; }

        [Description("bit")]
        public bool sth_sat_iskmas4 { get; set; }

        [Description("bit")]
        public bool sth_sat_iskmas5 { get; set; }

        [Description("bit")]
        public bool sth_sat_iskmas6 { get; set; }

        [Description("bit")]
        public bool sth_sat_iskmas7 { get; set; }

        [Description("bit")]
        public bool sth_sat_iskmas8 { get; set; }

        [Description("bit")]
        public bool sth_sat_iskmas9 { get; set; }

        [Description("bit")]
        public bool sth_sat_iskmas10 { get; set; }

        [Description("tinyint")]
        public byte sth_pos_satis { get; set; }

        [Description("bit")]
        public bool sth_promosyon_fl { get; set; }

        [Description("tinyint")]
        public byte sth_cari_cinsi { get; set; }

        [Description("nvarchar-25")]
        public string sth_cari_kodu { get; set; }

        [Description("tinyint")]
        public byte sth_cari_grup_no { get; set; }

        [Description("nvarchar-25")]
        public string sth_isemri_gider_kodu { get; set; }

        [Description("nvarchar-25")]
        public string sth_plasiyer_kodu { get; set; }

        [Description("tinyint")]
        public byte sth_har_doviz_cinsi { get; set; }

        /// <summary>
        /// The kuru columns are SQL float held as decimal; Convert.ToDecimal on a double keeps at
        /// most 15 significant digits and throws OverflowException past decimal's range of about
        /// 7.9e28.
        /// </summary>
        [Description("float")]
        public decimal sth_har_doviz_kuru { get; set; }

        [Description("float")]
        public decimal sth_alt_doviz_kuru { get; set; }

        [Description("tinyint")]
        public byte sth_stok_doviz_cinsi { get; set; }

        [Description("float")]
        public decimal sth_stok_doviz_kuru { get; set; }

        /// <summary>
        /// sth_miktar and sth_miktar2 are two independent decimals; nothing in this class derives
        /// one from the other.
        /// </summary>
        [Description("float")]
        public decimal sth_miktar { get; set; }

        [Description("float")]
        public decimal sth_miktar2 { get; set; }

        [Description("tinyint")]
        public byte sth_birim_pntr { get; set; }

        [Description("float")]
        public decimal sth_tutar { get; set; }

        /// <summary>
        /// Six iskonto amounts follow as sth_iskonto1 to sth_iskonto6, fewer than the ten isk_mas
        /// codes above, and four masraf amounts come after them; each is its own decimal property.
        /// </summary>
        [Description("float")]
        public decimal sth_iskonto1 { get; set; }

        [Description("float")]
        public decimal sth_iskonto2 { get; set; }

        [Description("float")]
        public decimal sth_iskonto3 { get; set; }

        [Description("float")]
        public decimal sth_iskonto4 { get; set; }

        [Description("float")]
        public decimal sth_iskonto5 { get; set; }

        [Description("float")]
        public decimal sth_iskonto6 { get; set; }

        [Description("float")]
        public decimal sth_masraf1 { get; set; }

        [Description("float")]
        public decimal sth_masraf2 { get; set; }

        [Description("float")]
        public decimal sth_masraf3 { get; set; }

        [Description("float")]
        public decimal sth_masraf4 { get; set; }

        /// <summary>
        /// The vergi, masraf_vergi, otv and oiv _pntr columns are each a tinyint sitting right
        /// before a float amount, while sth_birim_pntr above stands alone.
        /// </summary>
        [Description("tinyint")]
        public byte sth_vergi_pntr { get; set; }

        [Description("float")]
        public decimal sth_vergi { get; set; }

        [Description("tinyint")]
        public byte sth_masraf_vergi_pntr { get; set; }

        [Description("float")]
        public decimal sth_masraf_vergi { get; set; }

        [Description("float")]
        public decimal sth_netagirlik { get; set; }

        [Description("int")]
        public int sth_odeme_op { get; set; }

        [Description("nvarchar-50")]
        public string sth_aciklama { get; set; }

        [Description("uniqueidentifier")]
        public Guid sth_sip_uid { get; set; }

        [Description("uniqueidentifier")]
        public Guid sth_fat_uid { get; set; }

        [Description("int")]
        public int sth_giris_depo_no { get; set; }

        [Description("int")]
        public int sth_cikis_depo_no { get; set; }

        /// <summary>
        /// SQL Server datetime keeps time in steps of about 3.33 milliseconds while DateTime counts
        /// 100-nanosecond ticks, so a date such as this one can come back rounded after a round
        /// trip.
        /// </summary>
        [Description("datetime")]
        public DateTime sth_malkbl_sevk_tarihi { get; set; }

        [Description("nvarchar-25")]
        public string sth_cari_srm_merkezi { get; set; }

        [Description("nvarchar-25")]
        public string sth_stok_srm_merkezi { get; set; }

        [Description("datetime")]
        public DateTime sth_fis_tarihi { get; set; }

        [Description("int")]
        public int sth_fis_sirano { get; set; }

        [Description("bit")]
        public bool sth_vergisiz_fl { get; set; }

        /// <summary>
        /// sth_maliyet_ana, sth_maliyet_alternatif and sth_maliyet_orjinal are three decimals set
        /// independently; this class keeps no rule linking them.
        /// </summary>
        [Description("float")]
        public decimal sth_maliyet_ana { get; set; }

        [Description("float")]
        public decimal sth_maliyet_alternatif { get; set; }

        [Description("float")]
        public decimal sth_maliyet_orjinal { get; set; }

        [Description("int")]
        public int sth_adres_no { get; set; }

        [Description("nvarchar-25")]
        public string sth_parti_kodu { get; set; }

        [Description("int")]
        public int sth_lot_no { get; set; }

        [Description("uniqueidentifier")]
        public Guid sth_kons_uid { get; set; }

        [Description("nvarchar-25")]
        public string sth_proje_kodu { get; set; }

        [Description("nvarchar-25")]
        public string sth_exim_kodu { get; set; }

        [Description("tinyint")]
        public byte sth_otv_pntr { get; set; }

        [Description("float")]
        public decimal sth_otv_vergi { get; set; }

        [Description("float")]
        public decimal sth_brutagirlik { get; set; }

        [Description("tinyint")]
        public byte sth_disticaret_turu { get; set; }

        [Description("float")]
        public decimal sth_otvtutari { get; set; }

        [Description("bit")]
        public bool sth_otvvergisiz_fl { get; set; }

        /// <summary>
        /// The oiv columns repeat the otv layout of a tinyint _pntr, a float vergi, a bool vergisiz
        /// flag and a float tutari, though other columns sit between them in a different order.
        /// </summary>
        [Description("tinyint")]
        public byte sth_oiv_pntr { get; set; }

        [Description("float")]
        public decimal sth_oiv_vergi { get; set; }

        [Description("bit")]
        public bool sth_oivvergisiz_fl { get; set; }

        [Description("int")]
        public int sth_fiyat_liste_no { get; set; }

        [Description("float")]
        public decimal sth_oivtutari { get; set; }

        [Description("tinyint")]
        public byte sth_Tevkifat_turu { get; set; }

        [Description("int")]
        public int sth_nakliyedeposu { get; set; }

        [Description("tinyint")]
        public byte sth_nakliyedurumu { get; set; }

        [Description("uniqueidentifier")]
        public Guid sth_yetkili_uid { get; set; }

        [Description("bit")]
        public bool sth_taxfree_fl { get; set; }

        [Description("float")]
        public decimal sth_ilave_edilecek_kdv { get; set; }

        [Description("nvarchar-25")]
        public string sth_ismerkezi_kodu { get; set; }

        /// <summary>
        /// The three HareketGrupKodu columns, each nvarchar-25, and the five Olcu decimals after
        /// them are numbered properties rather than collections, so their counts are fixed by the
        /// class.
        /// </summary>
        [Description("nvarchar-25")]
        public string sth_HareketGrupKodu1 { get; set; }

        [Description("nvarchar-25")]
        public string sth_HareketGrupKodu2 { get; set; }

        [Description("nvarchar-25")]
        public string sth_HareketGrupKodu3 { get; set; }

        [Description("float")]
        public decimal sth_Olcu1 { get; set; }

        [Description("float")]
        public decimal sth_Olcu2 { get; set; }

        [Description("float")]
        public decimal sth_Olcu3 { get; set; }

        [Description("float")]
        public decimal sth_Olcu4 { get; set; }

        [Description("float")]
        public decimal sth_Olcu5 { get; set; }

        /// <summary>
        /// sth_FormulMiktarNo is a tinyint code beside the decimal sth_FormulMiktar, so it holds 0
        /// to 255 and cannot be negative.
        /// </summary>
        [Description("tinyint")]
        public byte sth_FormulMiktarNo { get; set; }

        [Description("float")]
        public decimal sth_FormulMiktar { get; set; }

        [Description("tinyint")]
        public byte sth_eirs_senaryo { get; set; }

        [Description("tinyint")]
        public byte sth_eirs_tipi { get; set; }

        /// <summary>
        /// Like every DateTime here, sth_teslim_tarihi cannot hold NULL; an unassigned value is
        /// DateTime.MinValue.
        /// </summary>
        [Description("datetime")]
        public DateTime sth_teslim_tarihi { get; set; }

        [Description("bit")]
        public bool sth_matbu_fl { get; set; }

        [Description("tinyint")]
        public byte sth_satis_fiyat_doviz_cinsi { get; set; }

        [Description("float")]
        public decimal sth_satis_fiyat_doviz_kuru { get; set; }

        [Description("nvarchar-25")]
        public string sth_eticaret_kanal_kodu { get; set; }

        [Description("nvarchar-25")]
        public string sth_bagli_ithalat_kodu { get; set; }

        /// <summary>
        /// sth_tevkifat_sifirlandi_fl closes the class; each _fl column here, from sth_promosyon_fl
        /// on, is a bit held as bool.
        /// </summary>
        [Description("bit")]
        public bool sth_tevkifat_sifirlandi_fl { get; set; }
    }
}
