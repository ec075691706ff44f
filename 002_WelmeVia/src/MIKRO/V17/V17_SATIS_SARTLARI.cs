/*
 * Holds one table row as a flat object. Each public property stands for one column and carries a
 * Description attribute whose text gives the SQL column type, with an nvarchar length after a
 * hyphen: nvarchar-127 means a string column of up to 127 characters. The class only carries data,
 * so nothing in it checks lengths, ranges or date order. The first 25 properties, sat_Guid through
 * sat_Hash, form a common block that V17_SAYIM_SONUCLARI repeats under its own prefix. The rest
 * belong to this table, including six numbered isk groups and four numbered mas groups with the
 * same seven fields each.
 */
using System;

namespace WelmeVia.MIKRO.V17
{
    /// <summary>
    /// Properties are laid out in column order: the shared block first, then the table's own
    /// columns, then the isk and mas groups, then the trailing columns from sat_odeme_plan on.
    /// Keeping a new property in its place keeps the class readable against the table.
    /// </summary>
    public class V17_SATIS_SARTLARI : MIKROBASE
    {
        /// <summary>
        /// This is the only uniqueidentifier column here, and its Description text carries a
        /// trailing asterisk that the other type strings lack. Anything that reads the attribute
        /// text sees that asterisk as part of the string.
        /// </summary>
        [System.ComponentModel.Description("uniqueidentifier*")]
        public Guid sat_Guid { get; set; }

        [System.ComponentModel.Description("int")]
        public int sat_DBCno { get; set; }

        [System.ComponentModel.Description("int")]
        public int sat_SpecRECno { get; set; }

        /// <summary>
        /// A bit column maps to a plain bool. A C# bool has no null state, so an unset property
        /// reads false and a NULL bit can't be held here.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool sat_iptal { get; set; }

        [System.ComponentModel.Description("int")]
        public int sat_fileid { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool sat_hidden { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool sat_kilitli { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool sat_degisti { get; set; }

        [System.ComponentModel.Description("int")]
        public int sat_checksum { get; set; }

        [System.ComponentModel.Description("int")]
        public int sat_create_user { get; set; }

        /// <summary>
        /// DateTime is a value type, so an unset date property holds DateTime.MinValue. That value
        /// lies below the smallest value a SQL datetime column accepts, so every date property here
        /// needs a real value before it can be stored.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime sat_create_date { get; set; }

        [System.ComponentModel.Description("int")]
        public int sat_lastup_user { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime sat_lastup_date { get; set; }

        /// <summary>
        /// The length after the hyphen is only text in the attribute. C# doesn't limit the string,
        /// so a value longer than 127 characters still fits the property, and an unset string stays
        /// null.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-127")]
        public string sat_special1 { get; set; }

        [System.ComponentModel.Description("nvarchar-127")]
        public string sat_special2 { get; set; }

        [System.ComponentModel.Description("nvarchar-127")]
        public string sat_special3 { get; set; }

        [System.ComponentModel.Description("int")]
        public int sat_MainProgramNo { get; set; }

        [System.ComponentModel.Description("nvarchar-10")]
        public string sat_VersionNo { get; set; }

        [System.ComponentModel.Description("nvarchar-10")]
        public string sat_MenuNo { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string sat_MikroSpecial1 { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string sat_MikroSpecial2 { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string sat_MikroSpecial3 { get; set; }

        /// <summary>
        /// tinyint maps to byte, and both cover 0 to 255, so every stored value fits and nothing
        /// outside that range can be set.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte sat_ExternalProgramType { get; set; }

        [System.ComponentModel.Description("nvarchar-127")]
        public string sat_ExternalProgramId { get; set; }

        [System.ComponentModel.Description("int")]
        public int sat_Hash { get; set; }

        /// <summary>
        /// The table's own columns start here, after the 25 shared ones. Both code columns are
        /// nvarchar-25.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string sat_stok_kod { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string sat_cari_kod { get; set; }

        /// <summary>
        /// sat_evrakno_seri and sat_evrakno_sira share one stem but are two columns: a string of up
        /// to 20 characters and an int.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-20")]
        public string sat_evrakno_seri { get; set; }

        [System.ComponentModel.Description("int")]
        public int sat_evrakno_sira { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime sat_evrak_tarih { get; set; }

        [System.ComponentModel.Description("int")]
        public int sat_satirno { get; set; }

        [System.ComponentModel.Description("nvarchar-50")]
        public string sat_belgeno { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime sat_belge_tarih { get; set; }

        /// <summary>
        /// The Description says float, but the property is decimal, so the attribute text, not the
        /// CLR type, records the column type. A SQL float is double precision, and a value beyond
        /// decimal's range of about 7.9 × 10^28 can't be held in this property. The same holds for
        /// every float column below.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal sat_asgari_miktar { get; set; }

        [System.ComponentModel.Description("int")]
        public int sat_teslimat_sure { get; set; }

        /// <summary>
        /// sat_basla_tarih and sat_bitis_tarih are separate DateTime values, and nothing here
        /// checks that one comes before the other.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime sat_basla_tarih { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime sat_bitis_tarih { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sat_brut_fiyat { get; set; }

        /// <summary>
        /// This starts six isk groups numbered 1 to 6. Each group has seven fields in a fixed
        /// order: acik (nvarchar-20), uyg, durum and vergi (tinyint), then kriter, yuzde and miktar
        /// (float). For example, group 3 runs from sat_det_isk_acik3 to sat_det_isk_miktar3. Only
        /// the digit at the end of each name tells the groups apart.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-20")]
        public string sat_det_isk_acik1 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sat_det_isk_uyg1 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sat_det_isk_durum1 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sat_det_isk_vergi1 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sat_det_isk_kriter1 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sat_det_isk_yuzde1 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sat_det_isk_miktar1 { get; set; }

        [System.ComponentModel.Description("nvarchar-20")]
        public string sat_det_isk_acik2 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sat_det_isk_uyg2 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sat_det_isk_durum2 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sat_det_isk_vergi2 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sat_det_isk_kriter2 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sat_det_isk_yuzde2 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sat_det_isk_miktar2 { get; set; }

        [System.ComponentModel.Description("nvarchar-20")]
        public string sat_det_isk_acik3 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sat_det_isk_uyg3 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sat_det_isk_durum3 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sat_det_isk_vergi3 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sat_det_isk_kriter3 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sat_det_isk_yuzde3 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sat_det_isk_miktar3 { get; set; }

        [System.ComponentModel.Description("nvarchar-20")]
        public string sat_det_isk_acik4 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sat_det_isk_uyg4 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sat_det_isk_durum4 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sat_det_isk_vergi4 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sat_det_isk_kriter4 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sat_det_isk_yuzde4 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sat_det_isk_miktar4 { get; set; }

        [System.ComponentModel.Description("nvarchar-20")]
        public string sat_det_isk_acik5 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sat_det_isk_uyg5 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sat_det_isk_durum5 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sat_det_isk_vergi5 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sat_det_isk_kriter5 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sat_det_isk_yuzde5 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sat_det_isk_miktar5 { get; set; }

        /// <summary>
        /// Group 6 is the last isk group. The next property opens the mas groups.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-20")]
        public string sat_det_isk_acik6 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sat_det_isk_uyg6 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sat_det_isk_durum6 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sat_det_isk_vergi6 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sat_det_isk_kriter6 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sat_det_isk_yuzde6 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sat_det_isk_miktar6 { get; set; }

        /// <summary>
        /// This starts four mas groups numbered 1 to 4. They use the same seven-field layout and
        /// types as the isk groups.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-20")]
        public string sat_det_mas_acik1 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sat_det_mas_uyg1 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sat_det_mas_durum1 { get; set; }

        /// <summary>
        /// This property's prefix is sas_, while the fields around it use sat_. The same spelling
        /// repeats in all four mas groups, so any lookup by property name must use it as written.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte sas_det_mas_vergi1 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sat_det_mas_kriter1 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sat_det_mas_yuzde1 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sat_det_mas_miktar1 { get; set; }

        [System.ComponentModel.Description("nvarchar-20")]
        public string sat_det_mas_acik2 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sat_det_mas_uyg2 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sat_det_mas_durum2 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sas_det_mas_vergi2 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sat_det_mas_kriter2 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sat_det_mas_yuzde2 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sat_det_mas_miktar2 { get; set; }

        [System.ComponentModel.Description("nvarchar-20")]
        public string sat_det_mas_acik3 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sat_det_mas_uyg3 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sat_det_mas_durum3 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sas_det_mas_vergi3 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sat_det_mas_kriter3 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sat_det_mas_yuzde3 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sat_det_mas_miktar3 { get; set; }

        [System.ComponentModel.Description("nvarchar-20")]
        public string sat_det_mas_acik4 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sat_det_mas_uyg4 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sat_det_mas_durum4 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sas_det_mas_vergi4 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sat_det_mas_kriter4 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sat_det_mas_yuzde4 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sat_det_mas_miktar4 { get; set; }

        /// <summary>
        /// After mas group 4, the class returns to single columns: four numbers, a quantity pair
        /// and two codes.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int sat_odeme_plan { get; set; }

        /// <summary>
        /// sat_doviz_cinsi is a tinyint held as byte, so it covers 0 to 255, unlike the int columns
        /// around it.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte sat_doviz_cinsi { get; set; }

        [System.ComponentModel.Description("int")]
        public int sat_depo_no { get; set; }

        [System.ComponentModel.Description("int")]
        public int sat_fiyat_liste_no { get; set; }

        /// <summary>
        /// sat_miktar_tip is a byte and sat_miktar is a float held as decimal. They are adjacent
        /// columns with separate types.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte sat_miktar_tip { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sat_miktar { get; set; }

        /// <summary>
        /// Both trailing code columns are nvarchar-25, the same length as sat_stok_kod and
        /// sat_cari_kod.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string sat_proje_kodu { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string sat_srmmrk_kodu { get; set; }
    }
}
