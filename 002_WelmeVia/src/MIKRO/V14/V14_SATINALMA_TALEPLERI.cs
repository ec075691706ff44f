/*
 * Represents one database row as a plain object that derives from MIKROBASE, with one public
 * auto-property per column. Each property carries a Description attribute whose text gives the
 * column's SQL type, such as int, bit, datetime, float or nvarchar followed by a number. The class
 * has no logic of its own: values are read and written directly, and nothing checks them.
 */
using System;
using System.ComponentModel;
using WelmeVia.MIKRO.V14;


namespace WelmeVia.MIKRO.V14
{
		/// <summary>
		/// Every member uses the same shape, an unchecked auto-property tagged with a type string.
		/// Any code that reads these tags gets exactly this text, so editing a tag's spelling
		/// changes what that code sees.
		/// </summary>
		public class V14_SATINALMA_TALEPLERI : MIKROBASE
		{

			/// <summary>
			/// Only calls the base constructor. Until they are assigned, every int, byte and
			/// decimal holds 0, every bool holds false, every DateTime holds DateTime.MinValue and
			/// every string is null.
			/// </summary>
			public V14_SATINALMA_TALEPLERI() : base() { }

			/// <summary>
			/// This is the only tag in the class with a trailing asterisk. Every other int column
			/// is tagged plain int.
			/// </summary>
			[Description("int*")]
			public int stl_RECno { get; set; }

			[Description("int")]
			public int stl_RECid_DBCno { get; set; }

			[Description("int")]
			public int stl_RECid_RECno { get; set; }

			[Description("int")]
			public int stl_SpecRECno { get; set; }

			[Description("bit")]
			public bool stl_iptal { get; set; }

			[Description("int")]
			public int stl_fileid { get; set; }

			[Description("bit")]
			public bool stl_hidden { get; set; }

			[Description("bit")]
			public bool stl_kilitli { get; set; }

			[Description("bit")]
			public bool stl_degisti { get; set; }

			[Description("int")]
			public int stl_checksum { get; set; }

			[Description("int")]
			public int stl_create_user { get; set; }

			[Description("datetime")]
			public DateTime stl_create_date { get; set; }

			[Description("int")]
			public int stl_lastup_user { get; set; }

			[Description("datetime")]
			public DateTime stl_lastup_date { get; set; }

			/// <summary>
			/// The number after nvarchar varies by column, for example 4 here and 25 for the code
			/// columns further down. The setter does not check string length, so an over-long value
			/// stays on the object unchanged.
			/// </summary>
			[Description("nvarchar-4")]
			public string stl_special1 { get; set; }

			[Description("nvarchar-4")]
			public string stl_special2 { get; set; }

			[Description("nvarchar-4")]
			public string stl_special3 { get; set; }

			[Description("int")]
			public int stl_firmano { get; set; }

			[Description("int")]
			public int stl_subeno { get; set; }

			[Description("datetime")]
			public DateTime stl_tarihi { get; set; }

			[Description("datetime")]
			public DateTime stl_teslim_tarihi { get; set; }

			[Description("nvarchar-6")]
			public string stl_evrak_seri { get; set; }

			[Description("int")]
			public int stl_evrak_sira { get; set; }

			[Description("int")]
			public int stl_satir_no { get; set; }

			[Description("nvarchar-20")]
			public string stl_belge_no { get; set; }

			[Description("datetime")]
			public DateTime stl_belge_tarihi { get; set; }

			[Description("nvarchar-25")]
			public string stl_Sor_Merk { get; set; }

			[Description("nvarchar-25")]
			public string stl_Stok_kodu { get; set; }

			[Description("nvarchar-25")]
			public string stl_Satici_Kodu { get; set; }

			/// <summary>
			/// The tag says float but the property is declared decimal, so the tag text and the CLR
			/// type do not match. The same mismatch applies to stl_teslim_miktari.
			/// </summary>
			[Description("float")]
			public decimal stl_miktari { get; set; }

			[Description("float")]
			public decimal stl_teslim_miktari { get; set; }

			[Description("nvarchar-40")]
			public string stl_aciklama { get; set; }

			[Description("int")]
			public int stl_depo_no { get; set; }

			[Description("bit")]
			public bool stl_kapat_fl { get; set; }

			[Description("nvarchar-25")]
			public string stl_projekodu { get; set; }

			[Description("nvarchar-25")]
			public string stl_parti_kodu { get; set; }

			[Description("int")]
			public int stl_lot_no { get; set; }

			[Description("int")]
			public int stl_OnaylayanKulNo { get; set; }

			[Description("bit")]
			public bool stl_cagrilabilir_fl { get; set; }

			/// <summary>
			/// A tinyint tag maps to byte here, which limits the value to 0 to 255. Assigning a
			/// wider int needs an explicit cast, which wraps in an unchecked context and throws in
			/// a checked one.
			/// </summary>
			[Description("tinyint")]
			public byte stl_harekettipi { get; set; }

			[Description("nvarchar-25")]
			public string stl_talep_eden { get; set; }

			[Description("nvarchar-25")]
			public string stl_kapatmanedenkod { get; set; }

			/// <summary>
			/// These two properties repeat the DBCno and RECno pair shape of stl_RECid_DBCno and
			/// stl_RECid_RECno at the top of the class.
			/// </summary>
			[Description("int")]
			public int stl_KaynakSip_RECid_DBCno { get; set; }

			[Description("int")]
			public int stl_KaynakSip_RECid_RECno { get; set; }
		}
	}
