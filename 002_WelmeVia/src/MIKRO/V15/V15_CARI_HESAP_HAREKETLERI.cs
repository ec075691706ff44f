/*
 * Defines a row-shaped data holder with one public auto-property per column. Each property carries
 * a System.ComponentModel Description attribute whose text names a SQL Server column type, with an
 * nvarchar length after a hyphen. The class adds no logic beyond what it inherits from MIKROBASE,
 * and its constructor does nothing, so every property starts at its CLR default: 0 for numbers,
 * false for bool, null for string and DateTime.MinValue for DateTime. Code that fills or reads
 * instances must assign or check values itself, because no property validates type, range or
 * length.
 */
using System;
using System.ComponentModel;
using Reel;

namespace WelmeVia.MIKRO.V15
{
    /// <summary>
    /// The attribute text is the only place the SQL type and length appear, since the C# property
    /// types do not carry nvarchar lengths. Reflection or TypeDescriptor can read that text at run
    /// time.
    /// </summary>
    public class V15_CARI_HESAP_HAREKETLERI : MIKROBASE
    {
        /// <summary>
        /// The empty parameterless constructor lets instances be created with new() or
        /// Activator.CreateInstance and then filled property by property. Nothing is initialized
        /// here.
        /// </summary>
        public V15_CARI_HESAP_HAREKETLERI()
        {
        }
        /// <summary>
        /// This tag is "int*", the only one in the class with an asterisk. An exact comparison of
        /// the tag text against "int" is false for this property alone.
        /// </summary>
        [Description("int*")]
        public int cha_RECno { get; set; }
        /// <summary>
        /// cha_RECid_DBCno and cha_RECid_RECno form a pair of ints. The cha_sip_recid and
        /// cha_kirahar_recid properties further down repeat the same dbcno/recno suffix pattern.
        /// </summary>
        [Description("int")]
        public int cha_RECid_DBCno { get; set; }
        [Description("int")]
        public int cha_RECid_RECno { get; set; }
        [Description("int")]
        public int cha_SpecRecNo { get; set; }
        /// <summary>
        /// Every column tagged bit maps to a non-nullable bool, so a SQL NULL has no representation
        /// and the property can only be true or false.
        /// </summary>
        [Description("bit")]
        public bool cha_iptal { get; set; }
        [Description("int")]
        public int cha_fileid { get; set; }
        [Description("bit")]
        public bool cha_hidden { get; set; }
        [Description("bit")]
        public bool cha_kilitli { get; set; }
        [Description("bit")]
        public bool cha_degisti { get; set; }
        [Description("int")]
        public int cha_CheckSum { get; set; }
        [Description("int")]
        public int cha_create_user { get; set; }
        /// <summary>
        /// An unset DateTime stays at DateTime.MinValue, in year 1. That is earlier than the lowest
        /// value a SQL Server datetime column accepts, so each DateTime property here needs a real
        /// value before being written to such a column.
        /// </summary>
        [Description("datetime")]
        public DateTime cha_create_date { get; set; }
        [Description("int")]
        public int cha_lastup_user { get; set; }
        [Description("datetime")]
        public DateTime cha_lastup_date { get; set; }
        /// <summary>
        /// The number after the hyphen is the column length. cha_special1 to cha_special3 are
        /// tagged for up to 4 characters, but each string property accepts any length, including
        /// null.
        /// </summary>
        [Description("nvarchar-4")]
        public string cha_special1 { get; set; }
        [Description("nvarchar-4")]
        public string cha_special2 { get; set; }
        [Description("nvarchar-4")]
        public string cha_special3 { get; set; }
        [Description("int")]
        public int cha_firmano { get; set; }
        [Description("int")]
        public int cha_subeno { get; set; }
        /// <summary>
        /// Every tinyint column maps to Byte, whose range of 0 to 255 matches SQL tinyint exactly,
        /// so no conversion can overflow in either direction.
        /// </summary>
        [Description("tinyint")]
        public Byte cha_evrak_tip { get; set; }
        [Description("nvarchar-6")]
        public string cha_evrakno_seri { get; set; }
        [Description("int")]
        public int cha_evrakno_sira { get; set; }
        [Description("int")]
        public int cha_satir_no { get; set; }
        [Description("datetime")]
        public DateTime cha_tarihi { get; set; }
        [Description("tinyint")]
        public Byte cha_tip { get; set; }
        [Description("tinyint")]
        public Byte cha_cinsi { get; set; }
        [Description("tinyint")]
        public Byte cha_normal_Iade { get; set; }
        [Description("tinyint")]
        public Byte cha_tpoz { get; set; }
        [Description("tinyint")]
        public Byte cha_ticaret_turu { get; set; }
        [Description("nvarchar-20")]
        public string cha_belge_no { get; set; }
        [Description("datetime")]
        public DateTime cha_belge_tarih { get; set; }
        [Description("nvarchar-40")]
        public string cha_aciklama { get; set; }
        [Description("nvarchar-25")]
        public string cha_satici_kodu { get; set; }
        [Description("nvarchar-25")]
        public string cha_EXIMkodu { get; set; }
        [Description("nvarchar-25")]
        public string cha_projekodu { get; set; }
        [Description("nvarchar-25")]
        public string cha_yat_tes_kodu { get; set; }
        [Description("tinyint")]
        public Byte cha_cari_cins { get; set; }
        [Description("nvarchar-25")]
        public string cha_kod { get; set; }
        [Description("nvarchar-25")]
        public string cha_ciro_cari_kodu { get; set; }
        [Description("tinyint")]
        public Byte cha_d_cins { get; set; }
        /// <summary>
        /// The tag says float but the type is decimal, and this holds for every float-tagged
        /// property in the class. SQL float is a double, and decimal has a smaller range with exact
        /// base-10 digits. Moving a value between them needs an explicit conversion that can round,
        /// or throw OverflowException for a very large double.
        /// </summary>
        [Description("float")]
        public decimal cha_d_kur { get; set; }
        [Description("float")]
        public decimal cha_altd_kur { get; set; }
        [Description("tinyint")]
        public Byte cha_grupno { get; set; }
        [Description("nvarchar-25")]
        public string cha_srmrkkodu { get; set; }
        [Description("tinyint")]
        public Byte cha_kasa_hizmet { get; set; }
        [Description("nvarchar-25")]
        public string cha_kasa_hizkod { get; set; }
        [Description("tinyint")]
        public Byte cha_karsidcinsi { get; set; }
        [Description("float")]
        public decimal cha_karsid_kur { get; set; }
        [Description("tinyint")]
        public Byte cha_karsidgrupno { get; set; }
        [Description("nvarchar-25")]
        public string cha_karsisrmrkkodu { get; set; }
        [Description("float")]
        public decimal cha_miktari { get; set; }
        [Description("float")]
        public decimal cha_meblag { get; set; }
        [Description("float")]
        public decimal cha_aratoplam { get; set; }
        [Description("int")]
        public int cha_vade { get; set; }
        [Description("float")]
        public decimal cha_Vade_Farki_Yuz { get; set; }
        /// <summary>
        /// The numbered series have different lengths: six cha_ft_iskonto slots, four cha_ft_masraf
        /// slots, and ten each for cha_isk_mas, cha_sat_iskmas, cha_vergi and
        /// cha_ilave_edilecek_kdv. Each slot is a separate property, so reflection sees them
        /// individually rather than as an array.
        /// </summary>
        [Description("float")]
        public decimal cha_ft_iskonto1 { get; set; }
        [Description("float")]
        public decimal cha_ft_iskonto2 { get; set; }
        [Description("float")]
        public decimal cha_ft_iskonto3 { get; set; }
        [Description("float")]
        public decimal cha_ft_iskonto4 { get; set; }
        [Description("float")]
        public decimal cha_ft_iskonto5 { get; set; }
        [Description("float")]
        public decimal cha_ft_iskonto6 { get; set; }
        [Description("float")]
        public decimal cha_ft_masraf1 { get; set; }
        [Description("float")]
        public decimal cha_ft_masraf2 { get; set; }
        [Description("float")]
        public decimal cha_ft_masraf3 { get; set; }
        [Description("float")]
        public decimal cha_ft_masraf4 { get; set; }
        /// <summary>
        /// cha_isk_mas1 to cha_isk_mas10 are Byte values, while cha_sat_iskmas1 to cha_sat_iskmas10
        /// below are bool. The two ten-slot series share numbering but not type.
        /// </summary>
        [Description("tinyint")]
        public Byte cha_isk_mas1 { get; set; }
        [Description("tinyint")]
        public Byte cha_isk_mas2 { get; set; }
        [Description("tinyint")]
        public Byte cha_isk_mas3 { get; set; }
        [Description("tinyint")]
        public Byte cha_isk_mas4 { get; set; }
        [Description("tinyint")]
        public Byte cha_isk_mas5 { get; set; }
        [Description("tinyint")]
        public Byte cha_isk_mas6 { get; set; }
        [Description("tinyint")]
        public Byte cha_isk_mas7 { get; set; }
        [Description("tinyint")]
        public Byte cha_isk_mas8 { get; set; }
        [Description("tinyint")]
        public Byte cha_isk_mas9 { get; set; }
        [Description("tinyint")]
        public Byte cha_isk_mas10 { get; set; }
        [Description("bit")]
        public bool cha_sat_iskmas1 { get; set; }
        [Description("bit")]
        public bool cha_sat_iskmas2 { get; set; }
        [Description("bit")]
        public bool cha_sat_iskmas3 { get; set; }
        [Description("bit")]
        public bool cha_sat_iskmas4 { get; set; }
        [Description("bit")]
        public bool cha_sat_iskmas5 { get; set; }
        [Description("bit")]
        public bool cha_sat_iskmas6 { get; set; }
        [Description("bit")]
        public bool cha_sat_iskmas7 { get; set; }
        [Description("bit")]
        public bool cha_sat_iskmas8 { get; set; }
        [Description("bit")]
        public bool cha_sat_iskmas9 { get; set; }
        [Description("bit")]
        public bool cha_sat_iskmas10 { get; set; }
        /// <summary>
        /// cha_yuvarlama is another float-tagged decimal and defaults to 0 when left unset.
        /// </summary>
        [Description("float")]
        public decimal cha_yuvarlama { get; set; }
        [Description("tinyint")]
        public Byte cha_StFonPntr { get; set; }
        [Description("float")]
        public decimal cha_stopaj { get; set; }
        [Description("float")]
        public decimal cha_savsandesfonu { get; set; }
        [Description("float")]
        public decimal cha_avansmak_damgapul { get; set; }
        /// <summary>
        /// cha_vergipntr is a Byte kept apart from the ten decimal cha_vergi slots that follow it.
        /// No code here links the two.
        /// </summary>
        [Description("tinyint")]
        public Byte cha_vergipntr { get; set; }
        [Description("float")]
        public decimal cha_vergi1 { get; set; }
        [Description("float")]
        public decimal cha_vergi2 { get; set; }
        [Description("float")]
        public decimal cha_vergi3 { get; set; }
        [Description("float")]
        public decimal cha_vergi4 { get; set; }
        [Description("float")]
        public decimal cha_vergi5 { get; set; }
        [Description("float")]
        public decimal cha_vergi6 { get; set; }
        [Description("float")]
        public decimal cha_vergi7 { get; set; }
        [Description("float")]
        public decimal cha_vergi8 { get; set; }
        [Description("float")]
        public decimal cha_vergi9 { get; set; }
        [Description("float")]
        public decimal cha_vergi10 { get; set; }
        /// <summary>
        /// cha_vergisiz_fl, cha_otvvergisiz_fl and cha_oivergisiz_fl are bit columns held as bool
        /// and default to false.
        /// </summary>
        [Description("bit")]
        public bool cha_vergisiz_fl { get; set; }
        [Description("float")]
        public decimal cha_otvtutari { get; set; }
        [Description("bit")]
        public bool cha_otvvergisiz_fl { get; set; }
        /// <summary>
        /// cha_oiv_pntr is a tinyint Byte, sitting beside two float-tagged decimals, cha_oivtutari
        /// and cha_oiv_vergi.
        /// </summary>
        [Description("tinyint")]
        public Byte cha_oiv_pntr { get; set; }
        [Description("float")]
        public decimal cha_oivtutari { get; set; }
        [Description("float")]
        public decimal cha_oiv_vergi { get; set; }
        [Description("bit")]
        public bool cha_oivergisiz_fl { get; set; }
        [Description("datetime")]
        public DateTime cha_fis_tarih { get; set; }
        [Description("int")]
        public int cha_fis_sirano { get; set; }
        /// <summary>
        /// cha_trefno is tagged nvarchar-25 like the code-style strings above it. The same rule
        /// applies: length is not enforced and the default is null.
        /// </summary>
        [Description("nvarchar-25")]
        public string cha_trefno { get; set; }
        [Description("tinyint")]
        public Byte cha_sntck_poz { get; set; }
        [Description("datetime")]
        public DateTime cha_reftarihi { get; set; }
        [Description("tinyint")]
        public Byte cha_istisnakodu { get; set; }
        [Description("bit")]
        public bool cha_pos_hareketi { get; set; }
        /// <summary>
        /// These three _fl properties are tinyint Bytes, unlike the bit-tagged _fl properties
        /// above. They can hold any value from 0 to 255, not only 0 or 1.
        /// </summary>
        [Description("tinyint")]
        public Byte cha_meblag_ana_doviz_icin_gecersiz_fl { get; set; }
        [Description("tinyint")]
        public Byte cha_meblag_alt_doviz_icin_gecersiz_fl { get; set; }
        [Description("tinyint")]
        public Byte cha_meblag_orj_doviz_icin_gecersiz_fl { get; set; }
        /// <summary>
        /// cha_sip_recid_dbcno and cha_sip_recid_recno form an int pair with the same suffix
        /// pattern as the cha_RECid pair at the top of the class.
        /// </summary>
        [Description("int")]
        public int cha_sip_recid_dbcno { get; set; }
        [Description("int")]
        public int cha_sip_recid_recno { get; set; }
        /// <summary>
        /// cha_kirahar_recid_dbcno and cha_kirahar_recid_recno form the third int pair with this
        /// suffix pattern. Both default to 0 when unset.
        /// </summary>
        [Description("int")]
        public int cha_kirahar_recid_dbcno { get; set; }
        [Description("int")]
        public int cha_kirahar_recid_recno { get; set; }
        /// <summary>
        /// cha_vardiya_tarihi is another non-nullable DateTime and is subject to the same year-1
        /// default described for cha_create_date.
        /// </summary>
        [Description("datetime")]
        public DateTime cha_vardiya_tarihi { get; set; }
        [Description("tinyint")]
        public Byte cha_vardiya_no { get; set; }
        [Description("tinyint")]
        public Byte cha_vardiya_evrak_ti { get; set; }
        [Description("tinyint")]
        public Byte cha_ebelge_turu { get; set; }
        [Description("float")]
        public decimal cha_tevkifat_toplam { get; set; }
        /// <summary>
        /// cha_ilave_edilecek_kdv1 to cha_ilave_edilecek_kdv10 form a ten-slot series of
        /// float-tagged decimals, matching the cha_vergi series in count.
        /// </summary>
        [Description("float")]
        public decimal cha_ilave_edilecek_kdv1 { get; set; }
        [Description("float")]
        public decimal cha_ilave_edilecek_kdv2 { get; set; }
        [Description("float")]
        public decimal cha_ilave_edilecek_kdv3 { get; set; }
        [Description("float")]
        public decimal cha_ilave_edilecek_kdv4 { get; set; }
        [Description("float")]
        public decimal cha_ilave_edilecek_kdv5 { get; set; }
        [Description("float")]
        public decimal cha_ilave_edilecek_kdv6 { get; set; }
        [Description("float")]
        public decimal cha_ilave_edilecek_kdv7 { get; set; }
        [Description("float")]
        public decimal cha_ilave_edilecek_kdv8 { get; set; }
        [Description("float")]
        public decimal cha_ilave_edilecek_kdv9 { get; set; }
        [Description("float")]
        public decimal cha_ilave_edilecek_kdv10 { get; set; }
        [Description("tinyint")]
        public Byte cha_e_islem_turu { get; set; }
        [Description("tinyint")]
        public Byte cha_fatura_belge_turu { get; set; }
        /// <summary>
        /// cha_diger_belge_adi carries the longest length tag in the class, nvarchar-50. Like every
        /// string here, it is not checked against that length.
        /// </summary>
        [Description("nvarchar-50")]
        public string cha_diger_belge_adi { get; set; }
        /// <summary>
        /// cha_uuid is held as a string rather than System.Guid, so nothing parses or checks its
        /// format. The only constraint recorded is the nvarchar-40 tag.
        /// </summary>
        [Description("nvarchar-40")]
        public string cha_uuid { get; set; }
        /// <summary>
        /// cha_adres_no is a plain int and defaults to 0 when unset.
        /// </summary>
        [Description("int")]
        public int cha_adres_no { get; set; }
        [Description("float")]
        public decimal cha_vergifon_toplam { get; set; }
        /// <summary>
        /// cha_ilk_belge_tarihi is the last DateTime in the class and needs an explicit value for
        /// the same reason as the other DateTime properties.
        /// </summary>
        [Description("datetime")]
        public DateTime cha_ilk_belge_tarihi { get; set; }
        /// <summary>
        /// The final property is float-tagged and decimal-typed like the rest. Any conversion from
        /// a double-valued column applies the same rounding and overflow rule.
        /// </summary>
        [Description("float")]
        public decimal cha_ilk_belge_doviz_kuru { get; set; }
    }
}
