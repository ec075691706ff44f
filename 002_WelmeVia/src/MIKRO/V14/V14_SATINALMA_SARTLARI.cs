/*
 * Holds one row of a third table in the same property-per-column style, with the sas_ prefix and
 * the shared seventeen-column header. Most of its columns are repeated groups: six under sas_isk_
 * numbered 1 to 6 and four under sas_mas_ numbered 1 to 4, each made of the same seven columns in
 * the same order: acik as nvarchar-20, then uyg, durum and vergi as tinyint, then kriter, yuzde
 * and miktar as float. No code ties a group together; each group is seven independent properties,
 * so adding one means adding all seven with matching names and attributes.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V14
{
    public class V14_SATINALMA_SARTLARI : MIKROBASE
    {
        /// <summary>
        /// With the empty constructor, every group's numbers start at 0 and every acik string at
        /// null until something assigns them.
        /// </summary>
        public V14_SATINALMA_SARTLARI()
        {
        }

        /// <summary>
        /// The "int*" mark sits on the first property, as in the other two classes.
        /// </summary>
        [Description("int*")]

        public int sas_RECno { get; set; }

        [Description("int")]

        public int sas_RECid_DBCno { get; set; }

        [Description("int")]

        public int sas_RECid_RECno { get; set; }

        [Description("int")]

        public int sas_SpecRECno { get; set; }

        [Description("bit")]

        public bool sas_iptal { get; set; }

        [Description("int")]

        public int sas_fileid { get; set; }

        [Description("bit")]

        public bool sas_hidden { get; set; }

        [Description("bit")]

        public bool sas_kilitli { get; set; }

        [Description("bit")]

        public bool sas_degisti { get; set; }

        [Description("int")]

        public int sas_checksum { get; set; }

        [Description("int")]

        public int sas_create_user { get; set; }

        [Description("datetime")]

        public DateTime sas_create_date { get; set; }

        [Description("int")]

        public int sas_lastup_user { get; set; }

        [Description("datetime")]

        public DateTime sas_lastup_date { get; set; }

        [Description("nvarchar-4")]

        public string sas_special1 { get; set; }

        [Description("nvarchar-4")]

        public string sas_special2 { get; set; }

        [Description("nvarchar-4")]

        public string sas_special3 { get; set; }

        /// <summary>
        /// sas_stok_kod and sas_cari_kod are both nvarchar-25, the same length as pro_stokkodu and
        /// pro_mustkodu in the proforma class.
        /// </summary>
        [Description("nvarchar-25")]

        public string sas_stok_kod { get; set; }

        [Description("nvarchar-25")]

        public string sas_cari_kod { get; set; }

        /// <summary>
        /// sas_evrak_no_seri and sas_evrak_no_sira have the same nvarchar-6 and int shapes as
        /// pro_evrakno_seri and pro_evrakno_sira, but the names differ in their underscores, so
        /// code that maps one class onto the other must name each property separately.
        /// </summary>
        [Description("nvarchar-6")]

        public string sas_evrak_no_seri { get; set; }

        [Description("int")]

        public int sas_evrak_no_sira { get; set; }

        [Description("datetime")]

        public DateTime sas_evrak_tarih { get; set; }

        [Description("int")]

        public int sas_satir_no { get; set; }

        [Description("nvarchar-20")]

        public string sas_belge_no { get; set; }

        [Description("datetime")]

        public DateTime sas_belge_tarih { get; set; }

        /// <summary>
        /// sas_asgari_miktar is a float column held as a decimal; the class does not compare it
        /// with any amount.
        /// </summary>
        [Description("float")]

        public decimal sas_asgari_miktar { get; set; }

        [Description("int")]

        public int sas_teslim_sure { get; set; }

        /// <summary>
        /// sas_basla_tarih and sas_bitis_tarih are independent; nothing here checks that the start
        /// comes before the end, and either stays at DateTime.MinValue if left unset.
        /// </summary>
        [Description("datetime")]

        public DateTime sas_basla_tarih { get; set; }

        [Description("datetime")]

        public DateTime sas_bitis_tarih { get; set; }

        [Description("float")]

        public decimal sas_brut_fiyat { get; set; }

        /// <summary>
        /// The first sas_isk group starts here; its acik text is nvarchar-20, and the three tinyint
        /// columns after it, held as bytes, can each take 0 to 255.
        /// </summary>
        [Description("nvarchar-20")]

        public string sas_isk_acik1 { get; set; }

        [Description("tinyint")]

        public byte sas_isk_uyg1 { get; set; }

        [Description("tinyint")]

        public byte sas_isk_durum1 { get; set; }

        [Description("tinyint")]

        public byte sas_isk_vergi1 { get; set; }

        /// <summary>
        /// kriter, yuzde and miktar are stored side by side; the class does not compute any one of
        /// them from the others.
        /// </summary>
        [Description("float")]

        public decimal sas_isk_kriter1 { get; set; }

        [Description("float")]

        public decimal sas_isk_yuzde1 { get; set; }

        [Description("float")]

        public decimal sas_isk_miktar1 { get; set; }

        /// <summary>
        /// The second sas_isk group repeats the first group's seven columns with the suffix 2, and
        /// the groups up to sas_isk_acik6 follow the same layout.
        /// </summary>
        [Description("nvarchar-20")]

        public string sas_isk_acik2 { get; set; }

        [Description("tinyint")]

        public byte sas_isk_uyg2 { get; set; }

        [Description("tinyint")]

        public byte sas_isk_durum2 { get; set; }

        [Description("tinyint")]

        public byte sas_isk_vergi2 { get; set; }

        [Description("float")]

        public decimal sas_isk_kriter2 { get; set; }

        [Description("float")]

        public decimal sas_isk_yuzde2 { get; set; }

        [Description("float")]

        public decimal sas_isk_miktar2 { get; set; }

        [Description("nvarchar-20")]

        public string sas_isk_acik3 { get; set; }

        [Description("tinyint")]

        public byte sas_isk_uyg3 { get; set; }

        [Description("tinyint")]

        public byte sas_isk_durum3 { get; set; }

        [Description("tinyint")]

        public byte sas_isk_vergi3 { get; set; }

        [Description("float")]

        public decimal sas_isk_kriter3 { get; set; }

        [Description("float")]

        public decimal sas_isk_yuzde3 { get; set; }

        [Description("float")]

        public decimal sas_isk_miktar3 { get; set; }

        [Description("nvarchar-20")]

        public string sas_isk_acik4 { get; set; }

        [Description("tinyint")]

        public byte sas_isk_uyg4 { get; set; }

        [Description("tinyint")]

        public byte sas_isk_durum4 { get; set; }

        [Description("tinyint")]

        public byte sas_isk_vergi4 { get; set; }

        [Description("float")]

        public decimal sas_isk_kriter4 { get; set; }

        [Description("float")]

        public decimal sas_isk_yuzde4 { get; set; }

        [Description("float")]

        public decimal sas_isk_miktar4 { get; set; }

        [Description("nvarchar-20")]

        public string sas_isk_acik5 { get; set; }

        [Description("tinyint")]

        public byte sas_isk_uyg5 { get; set; }

        [Description("tinyint")]

        public byte sas_isk_durum5 { get; set; }

        [Description("tinyint")]

        public byte sas_isk_vergi5 { get; set; }

        [Description("float")]

        public decimal sas_isk_kriter5 { get; set; }

        [Description("float")]

        public decimal sas_isk_yuzde5 { get; set; }

        [Description("float")]

        public decimal sas_isk_miktar5 { get; set; }

        [Description("nvarchar-20")]

        public string sas_isk_acik6 { get; set; }

        [Description("tinyint")]

        public byte sas_isk_uyg6 { get; set; }

        [Description("tinyint")]

        public byte sas_isk_durum6 { get; set; }

        [Description("tinyint")]

        public byte sas_isk_vergi6 { get; set; }

        [Description("float")]

        public decimal sas_isk_kriter6 { get; set; }

        [Description("float")]

        public decimal sas_isk_yuzde6 { get; set; }

        [Description("float")]

        public decimal sas_isk_miktar6 { get; set; }

        /// <summary>
        /// The four sas_mas groups use the same seven-column layout as the sas_isk groups, numbered
        /// 1 to 4.
        /// </summary>
        [Description("nvarchar-20")]

        public string sas_mas_acik1 { get; set; }

        [Description("tinyint")]

        public byte sas_mas_uyg1 { get; set; }

        [Description("tinyint")]

        public byte sas_mas_durum1 { get; set; }

        [Description("tinyint")]

        public byte sas_mas_vergi1 { get; set; }

        [Description("float")]

        public decimal sas_mas_kriter1 { get; set; }

        [Description("float")]

        public decimal sas_mas_yuzde1 { get; set; }

        [Description("float")]

        public decimal sas_mas_miktar1 { get; set; }

        [Description("nvarchar-20")]

        public string sas_mas_acik2 { get; set; }

        [Description("tinyint")]

        public byte sas_mas_uyg2 { get; set; }

        [Description("tinyint")]

        public byte sas_mas_durum2 { get; set; }

        [Description("tinyint")]

        public byte sas_mas_vergi2 { get; set; }

        [Description("float")]

        public decimal sas_mas_kriter2 { get; set; }

        [Description("float")]

        public decimal sas_mas_yuzde2 { get; set; }

        [Description("float")]

        public decimal sas_mas_miktar2 { get; set; }

        [Description("nvarchar-20")]

        public string sas_mas_acik3 { get; set; }

        [Description("tinyint")]

        public byte sas_mas_uyg3 { get; set; }

        [Description("tinyint")]

        public byte sas_mas_durum3 { get; set; }

        [Description("tinyint")]

        public byte sas_mas_vergi3 { get; set; }

        [Description("float")]

        public decimal sas_mas_kriter3 { get; set; }

        [Description("float")]

        public decimal sas_mas_yuzde3 { get; set; }

        [Description("float")]

        public decimal sas_mas_miktar3 { get; set; }

        [Description("nvarchar-20")]

        public string sas_mas_acik4 { get; set; }

        [Description("tinyint")]

        public byte sas_mas_uyg4 { get; set; }

        [Description("tinyint")]

        public byte sas_mas_durum4 { get; set; }

        [Description("tinyint")]

        public byte sas_mas_vergi4 { get; set; }

        [Description("float")]

        public decimal sas_mas_kriter4 { get; set; }

        [Description("float")]

        public decimal sas_mas_yuzde4 { get; set; }

        [Description("float")]

        public decimal sas_mas_miktar4 { get; set; }

        /// <summary>
        /// sas_odeme_plan is a plain int column; the class does not look it up or check it.
        /// </summary>
        [Description("int")]

        public int sas_odeme_plan { get; set; }

        /// <summary>
        /// sas_net_alis_kdvli, sas_kar_oran, sas_net_satis_kdvli and sas_satis_fiyat are four
        /// separate decimals, and changing one does not update the others.
        /// </summary>
        [Description("float")]

        public decimal sas_net_alis_kdvli { get; set; }

        [Description("float")]

        public decimal sas_kar_oran { get; set; }

        [Description("float")]

        public decimal sas_net_satis_kdvli { get; set; }

        [Description("float")]

        public decimal sas_satis_fiyat { get; set; }

        /// <summary>
        /// sas_doviz_cinsi has the same tinyint and byte shape as pro_dovizcinsi in the proforma
        /// class.
        /// </summary>
        [Description("tinyint")]

        public byte sas_doviz_cinsi { get; set; }

        [Description("tinyint")]

        public byte sas_evrtipi { get; set; }

        [Description("nvarchar-40")]

        public string sas_aciklama { get; set; }

        [Description("int")]

        public int sas_depo_no { get; set; }

        /// <summary>
        /// sas_maliyette_kullan_fl is a bit held as a bool, so it is false until something assigns
        /// it.
        /// </summary>
        [Description("bit")]

        public bool sas_maliyette_kullan_fl { get; set; }

        /// <summary>
        /// The amount and the percentage are stored as two separate columns, so setting one does
        /// not change the other.
        /// </summary>
        [Description("float")]

        public decimal sas_ilave_maliyet_tutari { get; set; }

        [Description("float")]

        public decimal sas_ilave_maliyet_yuzdesi { get; set; }
    }
}
