/*
 * Holds one row of a database table as a plain object: each public auto-property stands for one
 * column, and the Description attribute on it records that column's SQL Server type as a text tag,
 * with a hyphen and length after nvarchar. The class inherits from MIKROBASE and adds no logic
 * beyond storing values, so reading, writing and any use of the tags happen outside it. Values go
 * in and out only through the getters and setters, and no property checks, converts or limits what
 * it is given.
 */
using System;
using System.ComponentModel;
using Newtonsoft.Json;
using TeldaRia;
using System.Data.SqlClient;


namespace WelmeVia.MIKRO.V17
{ 
    /// <summary>
    /// Declares only a constructor and auto-properties, so every value comes from whoever fills the
    /// object; a property that is never set keeps its CLR default, for instance 0 for int, false
    /// for bool and null for string.
    /// </summary>
    public class V17_SATINALMA_SARTLARI: MIKROBASE
    {
        /// <summary>
        /// Adds no setup of its own; the explicit base() call runs MIKROBASE's parameterless
        /// constructor, so that constructor must exist and stay accessible for this class to
        /// compile.
        /// </summary>
        public V17_SATINALMA_SARTLARI(): base () 
        {  
        }

        /// <summary>
        /// This is the only tag in the class that ends with an asterisk; Sas_ProSas_uid below is
        /// also uniqueidentifier but its tag has none, so code that reads the tags can tell the two
        /// apart.
        /// </summary>
        [Description("uniqueidentifier*")]
        public System.Guid sas_Guid { get; set; }
        /// <summary>
        /// From sas_DBCno to sas_Hash, the names after the prefix and their tags match the stl_
        /// block of V17_SATINALMA_TALEPLERI one for one, so changing this block in one class
        /// without the other leaves them out of step.
        /// </summary>
        [Description("int")]
        public int sas_DBCno { get; set; }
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
        /// <summary>
        /// DateTime is a value type, so an unset date holds default(DateTime) rather than null, and
        /// a caller cannot tell an unset date from that value.
        /// </summary>
        [Description("datetime")]
        public System.DateTime sas_create_date { get; set; }
        [Description("int")]
        public int sas_lastup_user { get; set; }
        [Description("datetime")]
        public System.DateTime sas_lastup_date { get; set; }
        /// <summary>
        /// The number after the hyphen is the column length from the tag; a string property accepts
        /// any length, so a value longer than 127 characters is not stopped here.
        /// </summary>
        [Description("nvarchar-127")]
        public string sas_special1 { get; set; }
        [Description("nvarchar-127")]
        public string sas_special2 { get; set; }
        [Description("nvarchar-127")]
        public string sas_special3 { get; set; }
        [Description("int")]
        public int sas_MainProgramNo { get; set; }
        [Description("nvarchar-10")]
        public string sas_VersionNo { get; set; }
        [Description("nvarchar-10")]
        public string sas_MenuNo { get; set; }
        [Description("nvarchar-40")]
        public string sas_MikroSpecial1 { get; set; }
        [Description("nvarchar-40")]
        public string sas_MikroSpecial2 { get; set; }
        [Description("nvarchar-40")]
        public string sas_MikroSpecial3 { get; set; }
        /// <summary>
        /// A tinyint column is held as byte, which covers exactly its 0 to 255 range.
        /// </summary>
        [Description("tinyint")]
        public byte sas_ExternalProgramType { get; set; }
        [Description("nvarchar-127")]
        public string sas_ExternalProgramId { get; set; }
        [Description("int")]
        public int sas_Hash { get; set; }
        [Description("nvarchar-25")]
        public string sas_stok_kod { get; set; }
        [Description("nvarchar-25")]
        public string sas_cari_kod { get; set; }
        /// <summary>
        /// The document number is split into a text series of up to 20 characters and an int
        /// sequence, for example series A with sequence 15; stl_evrak_seri and stl_evrak_sira in
        /// the other class carry the same pair of tags.
        /// </summary>
        [Description("nvarchar-20")]
        public string sas_evrak_no_seri { get; set; }
        [Description("int")]
        public int sas_evrak_no_sira { get; set; }
        [Description("datetime")]
        public System.DateTime sas_evrak_tarih { get; set; }
        [Description("int")]
        public int sas_satir_no { get; set; }
        [Description("nvarchar-50")]
        public string sas_belge_no { get; set; }
        [Description("datetime")]
        public System.DateTime sas_belge_tarih { get; set; }
        /// <summary>
        /// The tag says float while the property is decimal, here and in every other float column
        /// of this class, so code that needs the column type must read the tag rather than the
        /// property type.
        /// </summary>
        [Description("float")]
        public decimal sas_asgari_miktar { get; set; }
        [Description("int")]
        public int sas_teslim_sure { get; set; }
        [Description("datetime")]
        public System.DateTime sas_basla_tarih { get; set; }
        [Description("datetime")]
        public System.DateTime sas_bitis_tarih { get; set; }
        [Description("float")]
        public decimal sas_brut_fiyat { get; set; }
        /// <summary>
        /// Six numbered groups follow, sas_isk_*1 to sas_isk_*6, each of seven properties with the
        /// same tags in the same order: one nvarchar-20, three tinyint and three float; a seventh
        /// group would need all seven properties with matching tags.
        /// </summary>
        [Description("nvarchar-20")]
        public string sas_isk_acik1 { get; set; }
        [Description("tinyint")]
        public byte sas_isk_uyg1 { get; set; }
        [Description("tinyint")]
        public byte sas_isk_durum1 { get; set; }
        [Description("tinyint")]
        public byte sas_isk_vergi1 { get; set; }
        [Description("float")]
        public decimal sas_isk_kriter1 { get; set; }
        [Description("float")]
        public decimal sas_isk_yuzde1 { get; set; }
        [Description("float")]
        public decimal sas_isk_miktar1 { get; set; }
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
        /// Four sas_mas_* groups follow, numbered 1 to 4, with the same seven-property pattern and
        /// tag order as the sas_isk_* groups.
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
        [Description("int")]
        public int sas_odeme_plan { get; set; }
        [Description("float")]
        public decimal sas_net_alis_kdvli { get; set; }
        [Description("float")]
        public decimal sas_kar_oran { get; set; }
        [Description("float")]
        public decimal sas_net_satis_kdvli { get; set; }
        [Description("float")]
        public decimal sas_satis_fiyat { get; set; }
        [Description("tinyint")]
        public byte sas_doviz_cinsi { get; set; }
        [Description("tinyint")]
        public byte sas_evrtipi { get; set; }
        [Description("nvarchar-40")]
        public string sas_aciklama { get; set; }
        [Description("int")]
        public int sas_depo_no { get; set; }
        [Description("bit")]
        public bool sas_maliyette_kullan_fl { get; set; }
        [Description("float")]
        public decimal sas_ilave_maliyet_tutari { get; set; }
        [Description("float")]
        public decimal sas_ilave_maliyet_yuzdesi { get; set; }
        /// <summary>
        /// Sas_Kesinlesti_fl and Sas_ProSas_uid begin with a capital S while all other properties
        /// use sas_, so anything that matches these names exactly, including case, must use this
        /// spelling.
        /// </summary>
        [Description("bit")]
        public bool Sas_Kesinlesti_fl { get; set; }
        /// <summary>
        /// Guid is a value type, so this property cannot be null; an unset one keeps default(Guid).
        /// </summary>
        [Description("uniqueidentifier")]
        public System.Guid Sas_ProSas_uid { get; set; }
        [Description("tinyint")]
        public byte sas_miktar_tip { get; set; }
        [Description("float")]
        public decimal sas_miktar { get; set; }
        [Description("nvarchar-25")]
        public string sas_proje_kodu { get; set; }
        /// <summary>
        /// Last property of the class, with the same nvarchar-25 tag as sas_stok_kod and
        /// sas_cari_kod; a new column goes after it with its own Description tag in the same form.
        /// </summary>
        [Description("nvarchar-25")]
        public string sas_srmmrk_kodu { get; set; }
    }
}
