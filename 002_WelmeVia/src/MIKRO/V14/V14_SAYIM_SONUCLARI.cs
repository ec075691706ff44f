/*
 * Represents one database row as a plain object that derives from MIKROBASE. Each column is a
 * public auto-property tagged with a Description string naming its SQL type, and the class neither
 * validates nor relates the values.
 */
using System;
using System.ComponentModel;
using WelmeVia.MIKRO.V14;


namespace WelmeVia.MIKRO.V14
{
		public class V14_SAYIM_SONUCLARI : MIKROBASE
		{

			/// <summary>
			/// Only the base constructor runs. Value-type properties start at 0, false or
			/// DateTime.MinValue, and strings start at null.
			/// </summary>
			public V14_SAYIM_SONUCLARI() : base() { }

			/// <summary>
			/// This is the single property in the class tagged int* rather than int.
			/// </summary>
			[Description("int*")]
			public int sym_RECno { get; set; }

			[Description("int")]
			public int sym_RECid_DBCno { get; set; }

			[Description("int")]
			public int sym_RECid_RECno { get; set; }

			[Description("int")]
			public int sym_SpecRECno { get; set; }

			[Description("bit")]
			public bool sym_iptal { get; set; }

			[Description("int")]
			public int sym_fileid { get; set; }

			[Description("bit")]
			public bool sym_hidden { get; set; }

			[Description("bit")]
			public bool sym_kilitli { get; set; }

			[Description("bit")]
			public bool sym_degisti { get; set; }

			[Description("int")]
			public int sym_checksum { get; set; }

			[Description("int")]
			public int sym_create_user { get; set; }

			[Description("datetime")]
			public DateTime sym_create_date { get; set; }

			[Description("int")]
			public int sym_lastup_user { get; set; }

			[Description("datetime")]
			public DateTime sym_lastup_date { get; set; }

			[Description("nvarchar-4")]
			public string sym_special1 { get; set; }

			[Description("nvarchar-4")]
			public string sym_special2 { get; set; }

			[Description("nvarchar-4")]
			public string sym_special3 { get; set; }

			[Description("datetime")]
			public DateTime sym_tarihi { get; set; }

			[Description("int")]
			public int sym_depono { get; set; }

			[Description("int")]
			public int sym_evrakno { get; set; }

			[Description("int")]
			public int sym_satirno { get; set; }

			[Description("nvarchar-25")]
			public string sym_Stokkodu { get; set; }

			/// <summary>
			/// The three location codes are nvarchar-4 strings. The setters do not check length, so
			/// longer text is kept as given.
			/// </summary>
			[Description("nvarchar-4")]
			public string sym_reyonkodu { get; set; }

			[Description("nvarchar-4")]
			public string sym_koridorkodu { get; set; }

			[Description("nvarchar-4")]
			public string sym_rafkodu { get; set; }

			/// <summary>
			/// Five parallel quantity columns, each tagged float but declared decimal. The class
			/// does not relate them to each other or to sym_birim_pntr.
			/// </summary>
			[Description("float")]
			public decimal sym_miktar1 { get; set; }

			[Description("float")]
			public decimal sym_miktar2 { get; set; }

			[Description("float")]
			public decimal sym_miktar3 { get; set; }

			[Description("float")]
			public decimal sym_miktar4 { get; set; }

			[Description("float")]
			public decimal sym_miktar5 { get; set; }

			/// <summary>
			/// A tinyint column held as byte, which limits the value to 0 to 255.
			/// </summary>
			[Description("tinyint")]
			public byte sym_birim_pntr { get; set; }

			[Description("nvarchar-25")]
			public string sym_barkod { get; set; }

			[Description("int")]
			public int sym_renkno { get; set; }

			[Description("int")]
			public int sym_bedenno { get; set; }

			[Description("nvarchar-25")]
			public string sym_parti_kodu { get; set; }

			[Description("int")]
			public int sym_lot_no { get; set; }

			/// <summary>
			/// This is the final column, an nvarchar-25 string that stays null until assigned.
			/// </summary>
			[Description("nvarchar-25")]
			public string sym_serino { get; set; }
		}
	}
