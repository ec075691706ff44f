/*
 * Represents one database row as a plain object that derives from MIKROBASE, with one public
 * auto-property per column tagged with a Description string giving the SQL type. Most of the class
 * consists of numbered property groups of the same shape: six sat_det_isk groups, then four
 * sat_det_mas groups. Each group has a string, three byte fields and three decimal fields. Nothing
 * validates or links the values; each property is read and written on its own.
 */
using System;
using System.ComponentModel;
using WelmeVia.MIKRO.V14;


namespace WelmeVia.MIKRO.V14
{
		/// <summary>
		/// Adding or removing a column means adding or removing a property with a matching
		/// Description tag. The tag text is the only type information carried beside the CLR type.
		/// </summary>
		public class V14_SATIS_SARTLARI : MIKROBASE
		{

			/// <summary>
			/// Only the base constructor runs. Numbers and bytes start at 0, bools at false,
			/// DateTimes at DateTime.MinValue and strings at null.
			/// </summary>
			public V14_SATIS_SARTLARI() : base() { }

			/// <summary>
			/// This is the only property in the class tagged int* rather than int.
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

			/// <summary>
			/// The three special columns are nvarchar-4 strings. The setters enforce no length, so
			/// a longer string is accepted here unchanged.
			/// </summary>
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

			/// <summary>
			/// This is the first of many properties tagged float but declared decimal. The tag text
			/// therefore never matches the CLR type for these columns.
			/// </summary>
			[Description("float")]
			public decimal sat_asgari_miktar { get; set; }

			[Description("int")]
			public int sat_teslimat_sure { get; set; }

			/// <summary>
			/// Both date properties are plain DateTime values, not nullable ones. An unset value
			/// reads as DateTime.MinValue rather than as missing, and nothing checks that
			/// sat_bitis_tarih is later than sat_basla_tarih.
			/// </summary>
			[Description("datetime")]
			public DateTime sat_basla_tarih { get; set; }

			[Description("datetime")]
			public DateTime sat_bitis_tarih { get; set; }

			[Description("float")]
			public decimal sat_brut_fiyat { get; set; }

			/// <summary>
			/// Group 1 of six identical sets, each with seven members: acik (nvarchar-20 string),
			/// uyg, durum and vergi (tinyint as byte), then kriter, yuzde and miktar (float as
			/// decimal). The digit at the end of each name is the only thing that tells the sets
			/// apart.
			/// </summary>
			[Description("nvarchar-20")]
			public string sat_det_isk_acik1 { get; set; }

			/// <summary>
			/// A tinyint column held as byte, so values range from 0 to 255. A wider int needs an
			/// explicit cast, which wraps when unchecked and throws when checked.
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
			/// Group 2 has the same seven-member layout as group 1. Any change to one group's
			/// layout has to be repeated by hand in every other group, since no shared type ties
			/// them together.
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
			/// This is group 6, the last of the sat_det_isk sets. It ends the run of 42 properties
			/// that make up those six groups.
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
			/// These four sat_det_mas groups keep the seven-member layout of the sat_det_isk
			/// groups, but there are only four of them, ending at sat_det_mas_miktar4.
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
			/// From here on the properties are standalone rather than part of a numbered group.
			/// </summary>
			[Description("int")]
			public int sat_odeme_plan { get; set; }

			/// <summary>
			/// Held as byte because the column is tinyint, so values range from 0 to 255.
			/// </summary>
			[Description("tinyint")]
			public byte sat_doviz_cinsi { get; set; }

			[Description("int")]
			public int sat_depo_no { get; set; }

			/// <summary>
			/// This is the last column in the class, a plain int that defaults to 0 when unset.
			/// </summary>
			[Description("int")]
			public int sat_fiyat_liste_no { get; set; }
		}
	}
