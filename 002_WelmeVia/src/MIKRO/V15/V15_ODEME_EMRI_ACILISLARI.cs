/*
 * Holds one row of a table as a plain data object. Each property is a get/set auto-property with a
 * Description attribute whose text names a SQL column type, and the class adds no logic beyond
 * what MIKROBASE supplies. The attribute text can be read through reflection, but nothing in this
 * class reads it. The property name is the only place the column name appears. Because the
 * constructor is empty, a new instance starts with numbers at zero, flags false, dates at
 * DateTime.MinValue and strings null until something fills them.
 */
using System.ComponentModel;
using System.Data.SqlTypes;

namespace WelmeVia.MIKRO.V15
{
    /// <summary>
    /// All properties use the sca_ prefix except the two cha_kirahar ones further down, so code
    /// that matches columns by prefix would skip those two.
    /// </summary>
    public class V15_ODEME_EMRI_ACILISLARI : MIKROBASE
    {
		/// <summary>
		/// Only this first property has "int*" in its attribute; all the other int columns carry
		/// plain "int". An exact text match against "int" therefore misses this one.
		/// </summary>
		[Description("int*")]
		public int sca_RECno { get; set; }
		/// <summary>
		/// This value and the next are two separate ints with nothing in the class tying them
		/// together; each keeps its own default of 0 until set.
		/// </summary>
		[Description("int")]
		public int sca_RECid_DBCno { get; set; }
		[Description("int")]
		public int sca_RECid_RECno { get; set; }
		[Description("int")]
		public int sca_SpecRecNo { get; set; }
		[Description("bit")]
		public bool sca_iptal { get; set; }
		[Description("int")]
		public int sca_fileid { get; set; }
		[Description("bit")]
		public bool sca_hidden { get; set; }
		[Description("bit")]
		public bool sca_kilitli { get; set; }
		[Description("bit")]
		public bool sca_degisti { get; set; }
		[Description("int")]
		public int sca_CheckSum { get; set; }
		[Description("int")]
		public int sca_create_user { get; set; }
		/// <summary>
		/// A DateTime left unset stays at DateTime.MinValue (year 1). That is earlier than the
		/// lowest date a SQL Server datetime column can hold (1753), so an unset date cannot go
		/// into such a column as is.
		/// </summary>
		[Description("datetime")]
		public System.DateTime sca_create_date { get; set; }
		[Description("int")]
		public int sca_lastup_user { get; set; }
		[Description("datetime")]
		public System.DateTime sca_lastup_date { get; set; }
		/// <summary>
		/// The number after the dash lives only in the attribute string. The property takes a
		/// string of any length, so nothing here stops, for example, a 10-character value in a
		/// column described as nvarchar-4.
		/// </summary>
		[Description("nvarchar-4")]
		public string sca_special1 { get; set; }
		[Description("nvarchar-4")]
		public string sca_special2 { get; set; }
		[Description("nvarchar-4")]
		public string sca_special3 { get; set; }
		[Description("int")]
		public int sca_firmano { get; set; }
		[Description("int")]
		public int sca_subeno { get; set; }
		/// <summary>
		/// tinyint maps to byte, so the range is 0 to 255. Setting this from an int needs a cast:
		/// an unchecked (byte)256 stores 0, and a checked cast throws OverflowException.
		/// </summary>
		[Description("tinyint")]
		public byte sca_evrak_tip { get; set; }
		[Description("nvarchar-6")]
		public string sca_evrakno_seri { get; set; }
		[Description("int")]
		public int sca_evrakno_sira { get; set; }
		[Description("int")]
		public int sca_satir_no { get; set; }
		[Description("datetime")]
		public System.DateTime sca_tarihi { get; set; }
		[Description("tinyint")]
		public byte sca_tip { get; set; }
		[Description("tinyint")]
		public byte sca_cinsi { get; set; }
		[Description("tinyint")]
		public byte sca_normal_Iade { get; set; }
		[Description("tinyint")]
		public byte sca_tpoz { get; set; }
		[Description("tinyint")]
		public byte sca_disticaret_turu { get; set; }
		[Description("nvarchar-20")]
		public string sca_belge_no { get; set; }
		[Description("datetime")]
		public System.DateTime sca_belge_tarih { get; set; }
		[Description("nvarchar-40")]
		public string sca_aciklama { get; set; }
		[Description("nvarchar-25")]
		public string sca_satici_kodu { get; set; }
		[Description("nvarchar-25")]
		public string sca_EXIMkodu { get; set; }
		[Description("nvarchar-25")]
		public string sca_projekodu { get; set; }
		[Description("nvarchar-25")]
		public string sca_yat_tes_kodu { get; set; }
		[Description("tinyint")]
		public byte sca_cari_cins { get; set; }
		[Description("nvarchar-25")]
		public string sca_kod { get; set; }
		[Description("nvarchar-25")]
		public string sca_ciro_cari_kodu { get; set; }
		[Description("tinyint")]
		public byte sca_d_cins { get; set; }
		/// <summary>
		/// The attribute says "float" but the property is decimal, which holds about 28 significant
		/// digits up to roughly 7.9e28. Converting a double larger than that to decimal throws
		/// OverflowException. A value like 0.1 is stored exactly rather than as a binary
		/// approximation.
		/// </summary>
		[Description("float")]
		public decimal sca_d_kur { get; set; }
		[Description("float")]
		public decimal sca_altd_kur { get; set; }
		[Description("tinyint")]
		public byte sca_grupno { get; set; }
		[Description("nvarchar-25")]
		public string sca_srmrkkodu { get; set; }
		[Description("tinyint")]
		public byte sca_kasa_hizmet { get; set; }
		[Description("nvarchar-25")]
		public string sca_kasa_hizkod { get; set; }
		[Description("tinyint")]
		public byte sca_karsidcinsi { get; set; }
		[Description("float")]
		public decimal sca_karsid_kur { get; set; }
		[Description("tinyint")]
		public byte sca_karsidgrupno { get; set; }
		[Description("nvarchar-25")]
		public string sca_karsisrmrkkodu { get; set; }
		[Description("float")]
		public decimal sca_miktari { get; set; }
		[Description("float")]
		public decimal sca_meblag { get; set; }
		[Description("float")]
		public decimal sca_aratoplam { get; set; }
		[Description("int")]
		public int sca_vade { get; set; }
		[Description("float")]
		public decimal sca_Vade_Farki_Yuz { get; set; }
		/// <summary>
		/// The six discount amounts and the four expense amounts below are separate decimal
		/// properties rather than an array. Code that walks them has to name ft_iskonto1 through
		/// ft_iskonto6 and ft_masraf1 through ft_masraf4 one by one.
		/// </summary>
		[Description("float")]
		public decimal sca_ft_iskonto1 { get; set; }
		[Description("float")]
		public decimal sca_ft_iskonto2 { get; set; }
		[Description("float")]
		public decimal sca_ft_iskonto3 { get; set; }
		[Description("float")]
		public decimal sca_ft_iskonto4 { get; set; }
		[Description("float")]
		public decimal sca_ft_iskonto5 { get; set; }
		[Description("float")]
		public decimal sca_ft_iskonto6 { get; set; }
		[Description("float")]
		public decimal sca_ft_masraf1 { get; set; }
		[Description("float")]
		public decimal sca_ft_masraf2 { get; set; }
		[Description("float")]
		public decimal sca_ft_masraf3 { get; set; }
		[Description("float")]
		public decimal sca_ft_masraf4 { get; set; }
		/// <summary>
		/// Ten numbered byte columns follow, and after them ten numbered bool columns. The class
		/// does not relate index n of either run to the discount or expense amounts above; any
		/// pairing is up to the code that fills them.
		/// </summary>
		[Description("tinyint")]
		public byte sca_isk_mas1 { get; set; }
		[Description("tinyint")]
		public byte sca_isk_mas2 { get; set; }
		[Description("tinyint")]
		public byte sca_isk_mas3 { get; set; }
		[Description("tinyint")]
		public byte sca_isk_mas4 { get; set; }
		[Description("tinyint")]
		public byte sca_isk_mas5 { get; set; }
		[Description("tinyint")]
		public byte sca_isk_mas6 { get; set; }
		[Description("tinyint")]
		public byte sca_isk_mas7 { get; set; }
		[Description("tinyint")]
		public byte sca_isk_mas8 { get; set; }
		[Description("tinyint")]
		public byte sca_isk_mas9 { get; set; }
		[Description("tinyint")]
		public byte sca_isk_mas10 { get; set; }
		[Description("bit")]
		public bool sca_sat_iskmas1 { get; set; }
		[Description("bit")]
		public bool sca_sat_iskmas2 { get; set; }
		[Description("bit")]
		public bool sca_sat_iskmas3 { get; set; }
		[Description("bit")]
		public bool sca_sat_iskmas4 { get; set; }
		[Description("bit")]
		public bool sca_sat_iskmas5 { get; set; }
		[Description("bit")]
		public bool sca_sat_iskmas6 { get; set; }
		[Description("bit")]
		public bool sca_sat_iskmas7 { get; set; }
		[Description("bit")]
		public bool sca_sat_iskmas8 { get; set; }
		[Description("bit")]
		public bool sca_sat_iskmas9 { get; set; }
		[Description("bit")]
		public bool sca_sat_iskmas10 { get; set; }
		[Description("float")]
		public decimal sca_yuvarlama { get; set; }
		[Description("tinyint")]
		public byte sca_StFonPntr { get; set; }
		[Description("float")]
		public decimal sca_stopaj { get; set; }
		[Description("float")]
		public decimal sca_savsandesfonu { get; set; }
		[Description("float")]
		public decimal sca_avansmak_damgapul { get; set; }
		/// <summary>
		/// This byte comes before ten numbered decimal columns, vergi1 to vergi10. Nothing in the
		/// class checks it against those ten or keeps it within 1 to 10; it accepts any value from
		/// 0 to 255.
		/// </summary>
		[Description("tinyint")]
		public byte sca_vergipntr { get; set; }
		[Description("float")]
		public decimal sca_vergi1 { get; set; }
		[Description("float")]
		public decimal sca_vergi2 { get; set; }
		[Description("float")]
		public decimal sca_vergi3 { get; set; }
		[Description("float")]
		public decimal sca_vergi4 { get; set; }
		[Description("float")]
		public decimal sca_vergi5 { get; set; }
		[Description("float")]
		public decimal sca_vergi6 { get; set; }
		[Description("float")]
		public decimal sca_vergi7 { get; set; }
		[Description("float")]
		public decimal sca_vergi8 { get; set; }
		[Description("float")]
		public decimal sca_vergi9 { get; set; }
		[Description("float")]
		public decimal sca_vergi10 { get; set; }
		/// <summary>
		/// bit maps to bool, so this flag is false until set; false on a new instance is just the
		/// default, not a value read from anywhere.
		/// </summary>
		[Description("bit")]
		public bool sca_vergisiz_fl { get; set; }
		[Description("float")]
		public decimal sca_otvtutari { get; set; }
		[Description("bit")]
		public bool sca_otvvergisiz_fl { get; set; }
		[Description("tinyint")]
		public byte sca_oiv_pntr { get; set; }
		[Description("float")]
		public decimal sca_oivtutari { get; set; }
		[Description("float")]
		public decimal sca_oiv_vergi { get; set; }
		[Description("bit")]
		public bool sca_oivergisiz_fl { get; set; }
		[Description("datetime")]
		public System.DateTime sca_fis_tarih { get; set; }
		[Description("int")]
		public int sca_fis_sirano { get; set; }
		[Description("nvarchar-25")]
		public string sca_trefno { get; set; }
		[Description("tinyint")]
		public byte sca_sntck_poz { get; set; }
		[Description("datetime")]
		public System.DateTime sca_reftarihi { get; set; }
		[Description("tinyint")]
		public byte sca_istisnakodu { get; set; }
		[Description("bit")]
		public bool sca_pos_hareketi { get; set; }
		/// <summary>
		/// Though these three names end in _fl like the bool flags, they are tinyint/byte. They
		/// hold any value from 0 to 255, not just true or false, so code should not treat them as
		/// bool.
		/// </summary>
		[Description("tinyint")]
		public byte sca_meblag_ana_doviz_icin_gecersiz_fl { get; set; }
		[Description("tinyint")]
		public byte sca_meblag_alt_doviz_icin_gecersiz_fl { get; set; }
		[Description("tinyint")]
		public byte sca_meblag_orj_doviz_icin_gecersiz_fl { get; set; }
		/// <summary>
		/// The order link is two ints set independently, and the same holds for the two cha_kirahar
		/// ints that follow. A half-filled pair is possible because each starts at 0 on its own.
		/// </summary>
		[Description("int")]
		public int sca_sip_recid_dbcno { get; set; }
		[Description("int")]
		public int sca_sip_recid_recno { get; set; }
		[Description("int")]
		public int cha_kirahar_recid_dbcno { get; set; }
		[Description("int")]
		public int cha_kirahar_recid_recno { get; set; }
		[Description("datetime")]
		public System.DateTime sca_vardiya_tarihi { get; set; }
		[Description("tinyint")]
		public byte sca_vardiya_no { get; set; }
		[Description("tinyint")]
		public byte sca_vardiya_evrak_ti { get; set; }
		[Description("tinyint")]
		public byte sca_ebelge_cinsi { get; set; }
		[Description("float")]
		public decimal sca_tevkifat_toplam { get; set; }
		/// <summary>
		/// These ten numbered decimals are separate from vergi1 to vergi10 above; the class keeps
		/// no sum or total across either run.
		/// </summary>
		[Description("float")]
		public decimal sca_ilave_edilecek_kdv1 { get; set; }
		[Description("float")]
		public decimal sca_ilave_edilecek_kdv2 { get; set; }
		[Description("float")]
		public decimal sca_ilave_edilecek_kdv3 { get; set; }
		[Description("float")]
		public decimal sca_ilave_edilecek_kdv4 { get; set; }
		[Description("float")]
		public decimal sca_ilave_edilecek_kdv5 { get; set; }
		[Description("float")]
		public decimal sca_ilave_edilecek_kdv6 { get; set; }
		[Description("float")]
		public decimal sca_ilave_edilecek_kdv7 { get; set; }
		[Description("float")]
		public decimal sca_ilave_edilecek_kdv8 { get; set; }
		[Description("float")]
		public decimal sca_ilave_edilecek_kdv9 { get; set; }
		[Description("float")]
		public decimal sca_ilave_edilecek_kdv10 { get; set; }
		[Description("tinyint")]
		public byte sca_e_islem_turu { get; set; }
		[Description("tinyint")]
		public byte sca_fatura_belge_turu { get; set; }
		[Description("nvarchar-50")]
		public string sca_diger_belge_adi { get; set; }
		/// <summary>
		/// The uuid is held as a plain string limited only by the attribute text, not as a Guid. No
		/// format check is made, and a new instance has null here.
		/// </summary>
		[Description("nvarchar-40")]
		public string sca_uuid { get; set; }
		[Description("int")]
		public int sca_adres_no { get; set; }
		[Description("float")]
		public decimal sca_vergifon_toplam { get; set; }
		[Description("datetime")]
		public System.DateTime sca_ilk_belge_tarihi { get; set; }
		[Description("float")]
		public decimal sca_ilk_belge_doviz_kuru { get; set; }
        /// <summary>
        /// The empty constructor leaves every property at its type default. Callers must set each
        /// column they need before the object is used.
        /// </summary>
        public V15_ODEME_EMRI_ACILISLARI() { }
    }
}
