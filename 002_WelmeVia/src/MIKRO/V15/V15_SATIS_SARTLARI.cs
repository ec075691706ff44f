/*
 * Holds one record as public auto-properties on a MIKROBASE subclass, each tagged with a
 * Description label that names a database column type. After the seventeen-property header shared
 * in shape with the neighbouring classes come single values such as sat_stok_kod, sat_cari_kod,
 * the evrakno pair, two dates and sat_brut_fiyat. Then come two repeated blocks: six numbered
 * sat_det_isk groups and four numbered sat_det_mas groups, each group holding seven fields in the
 * same order. Single values follow the blocks. The groups are separate properties, not a
 * collection, so any code that walks them has to address each numbered name itself.
 */
using System;
using System.ComponentModel;
namespace WelmeVia.MIKRO.V15
{
    public class V15_SATIS_SARTLARI : MIKROBASE
    {
        /// <summary>
        /// The constructor only chains to the base one, so strings start null, numbers zero, flags
        /// false and dates at DateTime.MinValue.
        /// </summary>
        public V15_SATIS_SARTLARI() : base() { }

		/// <summary>
		/// sat_RECno is the only property here labelled int* instead of int; the property itself is
		/// a plain int.
		/// </summary>
		[Description("int*")]
		public int sat_RECno { get; set; }

		[Description("int")]
		public int sat_RECid_DBCno { get; set; }

		[Description("int")]
		public int sat_RECid_RECno { get; set; }

		[Description("int")]
		public int sat_SpecRECno { get; set; }

		[Description("bit")]
		public bool sat_iptal { get; set; }

		[Description("int")]
		public int sat_fileid { get; set; }

		[Description("bit")]
		public bool sat_hidden { get; set; }

		[Description("bit")]
		public bool sat_kilitli { get; set; }

		[Description("bit")]
		public bool sat_degisti { get; set; }

		[Description("int")]
		public int sat_checksum { get; set; }

		[Description("int")]
		public int sat_create_user { get; set; }

		[Description("datetime")]
		public DateTime sat_create_date { get; set; }


		[Description("int")]
		public int sat_lastup_user { get; set; }

		[Description("datetime")]
		public DateTime sat_lastup_date { get; set; }


		[Description("nvarchar-4")]
		public string sat_special1 { get; set; }

		[Description("nvarchar-4")]
		public string sat_special2 { get; set; }

		[Description("nvarchar-4")]
		public string sat_special3 { get; set; }

		[Description("nvarchar-25")]
		public string sat_stok_kod { get; set; }

		[Description("nvarchar-25")]
		public string sat_cari_kod { get; set; }

		/// <summary>
		/// The nvarchar-6 series string and the int sequence number are held apart, and nothing in
		/// this class combines or checks them.
		/// </summary>
		[Description("nvarchar-6")]
		public string sat_evrakno_seri { get; set; }

		[Description("int")]
		public int sat_evrakno_sira { get; set; }

		[Description("datetime")]
		public DateTime sat_evrak_tarih { get; set; }


		[Description("int")]
		public int sat_satirno { get; set; }

		[Description("nvarchar-20")]
		public string sat_belgeno { get; set; }

		[Description("datetime")]
		public DateTime sat_belge_tarih { get; set; }


		[Description("float")]
		public decimal sat_asgari_miktar { get; set; }

		[Description("int")]
		public int sat_teslimat_sure { get; set; }

		/// <summary>
		/// The two dates are independent properties, so nothing here checks their order. An unset
		/// one stays at DateTime.MinValue, year 1, which is below the 1753 lower bound of a SQL
		/// Server datetime.
		/// </summary>
		[Description("datetime")]
		public DateTime sat_basla_tarih { get; set; }


		[Description("datetime")]
		public DateTime sat_bitis_tarih { get; set; }


		/// <summary>
		/// The label says float while the property is decimal, as with every float-labelled value
		/// in this class.
		/// </summary>
		[Description("float")]
		public decimal sat_brut_fiyat { get; set; }

		/// <summary>
		/// Start of the first of six sat_det_isk groups. Each group runs acik as an nvarchar-20
		/// string, then uyg, durum and vergi as bytes, then kriter, yuzde and miktar as decimals.
		/// Group N ends every name in N; for example, group 3 holds sat_det_isk_yuzde3.
		/// </summary>
		[Description("nvarchar-20")]
		public string sat_det_isk_acik1 { get; set; }

		/// <summary>
		/// These tinyint fields are bytes, so they hold only 0 to 255. An int assigned through an
		/// unchecked cast wraps: (byte)300 gives 44, because 300 − 256 = 44.
		/// </summary>
		[Description("tinyint")]
		public byte sat_det_isk_uyg1 { get; set; }

		[Description("tinyint")]
		public byte sat_det_isk_durum1 { get; set; }

		[Description("tinyint")]
		public byte sat_det_isk_vergi1 { get; set; }

		[Description("float")]
		public decimal sat_det_isk_kriter1 { get; set; }

		[Description("float")]
		public decimal sat_det_isk_yuzde1 { get; set; }

		[Description("float")]
		public decimal sat_det_isk_miktar1 { get; set; }

		/// <summary>
		/// Second group, with the same seven-field layout and the suffix 2.
		/// </summary>
		[Description("nvarchar-20")]
		public string sat_det_isk_acik2 { get; set; }

		[Description("tinyint")]
		public byte sat_det_isk_uyg2 { get; set; }

		[Description("tinyint")]
		public byte sat_det_isk_durum2 { get; set; }

		[Description("tinyint")]
		public byte sat_det_isk_vergi2 { get; set; }

		[Description("float")]
		public decimal sat_det_isk_kriter2 { get; set; }

		[Description("float")]
		public decimal sat_det_isk_yuzde2 { get; set; }

		[Description("float")]
		public decimal sat_det_isk_miktar2 { get; set; }

		[Description("nvarchar-20")]
		public string sat_det_isk_acik3 { get; set; }

		[Description("tinyint")]
		public byte sat_det_isk_uyg3 { get; set; }

		[Description("tinyint")]
		public byte sat_det_isk_durum3 { get; set; }

		[Description("tinyint")]
		public byte sat_det_isk_vergi3 { get; set; }

		[Description("float")]
		public decimal sat_det_isk_kriter3 { get; set; }

		[Description("float")]
		public decimal sat_det_isk_yuzde3 { get; set; }

		[Description("float")]
		public decimal sat_det_isk_miktar3 { get; set; }

		[Description("nvarchar-20")]
		public string sat_det_isk_acik4 { get; set; }

		[Description("tinyint")]
		public byte sat_det_isk_uyg4 { get; set; }

		[Description("tinyint")]
		public byte sat_det_isk_durum4 { get; set; }

		[Description("tinyint")]
		public byte sat_det_isk_vergi4 { get; set; }

		[Description("float")]
		public decimal sat_det_isk_kriter4 { get; set; }

		[Description("float")]
		public decimal sat_det_isk_yuzde4 { get; set; }

		[Description("float")]
		public decimal sat_det_isk_miktar4 { get; set; }

		[Description("nvarchar-20")]
		public string sat_det_isk_acik5 { get; set; }

		[Description("tinyint")]
		public byte sat_det_isk_uyg5 { get; set; }

		[Description("tinyint")]
		public byte sat_det_isk_durum5 { get; set; }

		[Description("tinyint")]
		public byte sat_det_isk_vergi5 { get; set; }

		[Description("float")]
		public decimal sat_det_isk_kriter5 { get; set; }

		[Description("float")]
		public decimal sat_det_isk_yuzde5 { get; set; }

		[Description("float")]
		public decimal sat_det_isk_miktar5 { get; set; }

		/// <summary>
		/// Sixth and last sat_det_isk group. The class has no seventh group, so a seventh entry has
		/// no property to go into.
		/// </summary>
		[Description("nvarchar-20")]
		public string sat_det_isk_acik6 { get; set; }

		[Description("tinyint")]
		public byte sat_det_isk_uyg6 { get; set; }

		[Description("tinyint")]
		public byte sat_det_isk_durum6 { get; set; }

		[Description("tinyint")]
		public byte sat_det_isk_vergi6 { get; set; }

		[Description("float")]
		public decimal sat_det_isk_kriter6 { get; set; }

		[Description("float")]
		public decimal sat_det_isk_yuzde6 { get; set; }

		[Description("float")]
		public decimal sat_det_isk_miktar6 { get; set; }

		/// <summary>
		/// Start of the first of four sat_det_mas groups, with the same seven-field order as the
		/// sat_det_isk groups. The byte third in each group is spelled sas_det_mas_vergiN, with an
		/// sas_ prefix, so any name-based match has to use that spelling.
		/// </summary>
		[Description("nvarchar-20")]
		public string sat_det_mas_acik1 { get; set; }

		[Description("tinyint")]
		public byte sat_det_mas_uyg1 { get; set; }

		[Description("tinyint")]
		public byte sat_det_mas_durum1 { get; set; }

		[Description("tinyint")]
		public byte sas_det_mas_vergi1 { get; set; }

		[Description("float")]
		public decimal sat_det_mas_kriter1 { get; set; }

		[Description("float")]
		public decimal sat_det_mas_yuzde1 { get; set; }

		[Description("float")]
		public decimal sat_det_mas_miktar1 { get; set; }

		[Description("nvarchar-20")]
		public string sat_det_mas_acik2 { get; set; }

		[Description("tinyint")]
		public byte sat_det_mas_uyg2 { get; set; }

		[Description("tinyint")]
		public byte sat_det_mas_durum2 { get; set; }

		[Description("tinyint")]
		public byte sas_det_mas_vergi2 { get; set; }

		[Description("float")]
		public decimal sat_det_mas_kriter2 { get; set; }

		[Description("float")]
		public decimal sat_det_mas_yuzde2 { get; set; }

		[Description("float")]
		public decimal sat_det_mas_miktar2 { get; set; }

		[Description("nvarchar-20")]
		public string sat_det_mas_acik3 { get; set; }

		[Description("tinyint")]
		public byte sat_det_mas_uyg3 { get; set; }

		[Description("tinyint")]
		public byte sat_det_mas_durum3 { get; set; }

		[Description("tinyint")]
		public byte sas_det_mas_vergi3 { get; set; }

		[Description("float")]
		public decimal sat_det_mas_kriter3 { get; set; }

		[Description("float")]
		public decimal sat_det_mas_yuzde3 { get; set; }

		[Description("float")]
		public decimal sat_det_mas_miktar3 { get; set; }

		/// <summary>
		/// Fourth and last sat_det_mas group; the class has no fifth.
		/// </summary>
		[Description("nvarchar-20")]
		public string sat_det_mas_acik4 { get; set; }

		[Description("tinyint")]
		public byte sat_det_mas_uyg4 { get; set; }

		[Description("tinyint")]
		public byte sat_det_mas_durum4 { get; set; }

		[Description("tinyint")]
		public byte sas_det_mas_vergi4 { get; set; }

		[Description("float")]
		public decimal sat_det_mas_kriter4 { get; set; }

		[Description("float")]
		public decimal sat_det_mas_yuzde4 { get; set; }

		[Description("float")]
		public decimal sat_det_mas_miktar4 { get; set; }

		/// <summary>
		/// These four single values come after every group. sat_doviz_cinsi is a byte limited to 0
		/// through 255, while the other three are ints.
		/// </summary>
		[Description("int")]
		public int sat_odeme_plan { get; set; }

		[Description("tinyint")]
		public byte sat_doviz_cinsi { get; set; }

		[Description("int")]
		public int sat_depo_no { get; set; }

		[Description("int")]
		public int sat_fiyat_liste_no { get; set; }


    }
}
