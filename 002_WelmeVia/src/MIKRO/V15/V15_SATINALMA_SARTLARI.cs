/*
 * Holds one row of data as plain auto-properties on a MIKROBASE subclass, with the sas_ prefix and
 * the same tag-to-type pairing as the other V15 classes. After the seventeen-property bookkeeping
 * block and the row's identifying fields comes a run of ten seven-property groups, six named
 * sas_isk_*1 to 6 and four named sas_mas_*1 to 4, followed by price, cost and reference fields.
 * Nothing is computed or checked: each property is independent, and nothing in this class keeps
 * related values consistent.
 */
using System;
using WelmeVia.MIKRO.V14;

namespace WelmeVia.MIKRO.V15
{
    /// <summary>
    /// Every property uses a lower-case sas_ prefix except the last three, which start with Sas_,
    /// so case-sensitive name matching must use the capital form for those.
    /// </summary>
    public class V15_SATINALMA_SARTLARI : MIKROBASE
    {
        /// <summary>
        /// As in the other V15 classes, only this first property is tagged "int*"; the asterisk is
        /// part of the string, so an exact comparison with "int" does not match it.
        /// </summary>
        [System.ComponentModel.Description("int*")]
        public int sas_RECno { get; set; }

        [System.ComponentModel.Description("int")]
        public int sas_RECid_DBCno { get; set; }

        [System.ComponentModel.Description("int")]
        public int sas_RECid_RECno { get; set; }

        [System.ComponentModel.Description("int")]
        public int sas_SpecRECno { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool sas_iptal { get; set; }

        [System.ComponentModel.Description("int")]
        public int sas_fileid { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool sas_hidden { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool sas_kilitli { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool sas_degisti { get; set; }

        [System.ComponentModel.Description("int")]
        public int sas_checksum { get; set; }

        [System.ComponentModel.Description("int")]
        public int sas_create_user { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime sas_create_date { get; set; }

        [System.ComponentModel.Description("int")]
        public int sas_lastup_user { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime sas_lastup_date { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string sas_special1 { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string sas_special2 { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string sas_special3 { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string sas_stok_kod { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string sas_cari_kod { get; set; }

        /// <summary>
        /// sas_evrak_no_seri, sas_evrak_no_sira and sas_evrak_tarih share a stem; the series
        /// string's length is not checked here, and the date stays at default(DateTime), below SQL
        /// Server's datetime range, until it is set.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-6")]
        public string sas_evrak_no_seri { get; set; }

        [System.ComponentModel.Description("int")]
        public int sas_evrak_no_sira { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime sas_evrak_tarih { get; set; }

        [System.ComponentModel.Description("int")]
        public int sas_satir_no { get; set; }

        [System.ComponentModel.Description("nvarchar-20")]
        public string sas_belge_no { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime sas_belge_tarih { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sas_asgari_miktar { get; set; }

        /// <summary>
        /// sas_teslim_sure is a plain int, while sas_basla_tarih and sas_bitis_tarih after it are
        /// dates; nothing here derives one from the others or requires the start to come before the
        /// end.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int sas_teslim_sure { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime sas_basla_tarih { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime sas_bitis_tarih { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sas_brut_fiyat { get; set; }

        /// <summary>
        /// First of six groups numbered by a trailing digit, each with an nvarchar-20 string, three
        /// tinyint bytes (uyg, durum, vergi) and three float-tagged decimals (kriter, yuzde,
        /// miktar); a name built as "sas_isk_yuzde" plus a digit from 1 to 6 resolves only while
        /// every group keeps all seven members.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-20")]
        public string sas_isk_acik1 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sas_isk_uyg1 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sas_isk_durum1 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sas_isk_vergi1 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sas_isk_kriter1 { get; set; }

        /// <summary>
        /// These decimals start at 0m, so an unset value in any group reads the same as a recorded
        /// zero; converting from a double, 12.5 becomes exactly 12.5m, while NaN or magnitudes
        /// beyond about 7.9e28 throw OverflowException.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal sas_isk_yuzde1 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sas_isk_miktar1 { get; set; }

        [System.ComponentModel.Description("nvarchar-20")]
        public string sas_isk_acik2 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sas_isk_uyg2 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sas_isk_durum2 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sas_isk_vergi2 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sas_isk_kriter2 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sas_isk_yuzde2 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sas_isk_miktar2 { get; set; }

        [System.ComponentModel.Description("nvarchar-20")]
        public string sas_isk_acik3 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sas_isk_uyg3 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sas_isk_durum3 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sas_isk_vergi3 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sas_isk_kriter3 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sas_isk_yuzde3 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sas_isk_miktar3 { get; set; }

        [System.ComponentModel.Description("nvarchar-20")]
        public string sas_isk_acik4 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sas_isk_uyg4 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sas_isk_durum4 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sas_isk_vergi4 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sas_isk_kriter4 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sas_isk_yuzde4 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sas_isk_miktar4 { get; set; }

        /// <summary>
        /// Groups 5 and 6 keep the member order of groups 1 to 4; byte members such as sas_isk_uyg5
        /// hold only 0 to 255, and an unchecked cast from int 256 yields 0.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-20")]
        public string sas_isk_acik5 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sas_isk_uyg5 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sas_isk_durum5 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sas_isk_vergi5 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sas_isk_kriter5 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sas_isk_yuzde5 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sas_isk_miktar5 { get; set; }

        [System.ComponentModel.Description("nvarchar-20")]
        public string sas_isk_acik6 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sas_isk_uyg6 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sas_isk_durum6 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sas_isk_vergi6 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sas_isk_kriter6 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sas_isk_yuzde6 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sas_isk_miktar6 { get; set; }

        /// <summary>
        /// The four sas_mas groups repeat the isk layout member for member but are numbered 1 to 4
        /// instead of 1 to 6, so a loop shared between both families needs a different upper bound
        /// for each.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-20")]
        public string sas_mas_acik1 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sas_mas_uyg1 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sas_mas_durum1 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sas_mas_vergi1 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sas_mas_kriter1 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sas_mas_yuzde1 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sas_mas_miktar1 { get; set; }

        [System.ComponentModel.Description("nvarchar-20")]
        public string sas_mas_acik2 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sas_mas_uyg2 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sas_mas_durum2 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sas_mas_vergi2 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sas_mas_kriter2 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sas_mas_yuzde2 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sas_mas_miktar2 { get; set; }

        [System.ComponentModel.Description("nvarchar-20")]
        public string sas_mas_acik3 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sas_mas_uyg3 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sas_mas_durum3 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sas_mas_vergi3 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sas_mas_kriter3 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sas_mas_yuzde3 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sas_mas_miktar3 { get; set; }

        /// <summary>
        /// Last of the sas_mas groups; together with the six isk groups this makes ten groups and
        /// seventy properties of identical shape.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-20")]
        public string sas_mas_acik4 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sas_mas_uyg4 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sas_mas_durum4 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sas_mas_vergi4 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sas_mas_kriter4 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sas_mas_yuzde4 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sas_mas_miktar4 { get; set; }

        /// <summary>
        /// sas_odeme_plan is a single int, not a reference pair; the decimals that follow, from
        /// sas_net_alis_kdvli to sas_satis_fiyat, sit side by side with no formula between them, so
        /// changing one leaves the others as they were.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int sas_odeme_plan { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sas_net_alis_kdvli { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sas_kar_oran { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sas_net_satis_kdvli { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sas_satis_fiyat { get; set; }

        /// <summary>
        /// Two tinyint codes, each limited by byte to 0 to 255, with 0 as the unset value.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte sas_doviz_cinsi { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sas_evrtipi { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string sas_aciklama { get; set; }

        [System.ComponentModel.Description("int")]
        public int sas_depo_no { get; set; }

        /// <summary>
        /// A bit-tagged flag that reads false until set, next to two float-tagged decimals,
        /// sas_ilave_maliyet_tutari and sas_ilave_maliyet_yuzdesi, that both start at 0m.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool sas_maliyette_kullan_fl { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sas_ilave_maliyet_tutari { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sas_ilave_maliyet_yuzdesi { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool Sas_Kesinlesti_fl { get; set; }

        /// <summary>
        /// This pair follows the _RECid_DBCno/_RECid_RECno suffix pattern of sas_RECid_ above but
        /// with a Sas_ProSas_ prefix; both ints default to 0, so an unset pair cannot be told apart
        /// from one holding zeros.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int Sas_ProSas_RECid_DBCno { get; set; }

        [System.ComponentModel.Description("int")]
        public int Sas_ProSas_RECid_RECno { get; set; }
    }
}
