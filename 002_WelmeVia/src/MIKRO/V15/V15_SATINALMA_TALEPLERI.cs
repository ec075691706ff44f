/*
 * Holds one record as public auto-properties on a class derived from MIKROBASE, each tagged with a
 * Description label that names a database column type such as int, bit, tinyint, datetime, float
 * or nvarchar with a length. The class has no logic of its own, and the labels change nothing
 * unless some code reads the attributes. Its first seventeen properties, stl_RECno through
 * stl_special3, repeat the types and order of the leading block in the other two classes here and
 * differ only in prefix.
 */
using System;
using System.ComponentModel;
namespace WelmeVia.MIKRO.V15
{
    public class V15_SATINALMA_TALEPLERI : MIKROBASE
    {
        /// <summary>
        /// The constructor only chains to the base one, so every property starts at its CLR
        /// default: strings null, numbers zero, flags false and dates DateTime.MinValue.
        /// </summary>
        public V15_SATINALMA_TALEPLERI() : base() { }

		/// <summary>
		/// stl_RECno is the only property in this class labelled int* instead of int; the star is
		/// just label text, and the property is a plain int.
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

		/// <summary>
		/// An unset date stays at DateTime.MinValue, year 1, which is earlier than a SQL Server
		/// datetime accepts (1753 onward), so each date needs a real value before it goes into such
		/// a column.
		/// </summary>
		[Description("datetime")]
		public DateTime stl_create_date { get; set; }


		[Description("int")]
		public int stl_lastup_user { get; set; }

		[Description("datetime")]
		public DateTime stl_lastup_date { get; set; }


		/// <summary>
		/// The number after the dash follows the nvarchar(n) length style, but nothing here
		/// enforces it, so a longer string is held as is.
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
		/// The label says float, but the property is decimal, so in memory the value is kept as
		/// exact base-10.
		/// </summary>
		[Description("float")]
		public decimal stl_miktari { get; set; }

		[Description("float")]
		public decimal stl_teslim_miktari { get; set; }

		[Description("nvarchar-50")]
		public string stl_aciklama { get; set; }

		[Description("nvarchar-50")]
		public string stl_aciklama2 { get; set; }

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
		/// A tinyint maps to byte, limiting the value to 0 through 255.
		/// </summary>
		[Description("tinyint")]
		public byte stl_harekettipi { get; set; }

		[Description("nvarchar-25")]
		public string stl_talep_eden { get; set; }

		[Description("nvarchar-25")]
		public string stl_kapatmanedenkod { get; set; }

		/// <summary>
		/// This int pair has the same shape as stl_RECid_DBCno and stl_RECid_RECno, and the two are
		/// set separately.
		/// </summary>
		[Description("int")]
		public int stl_KaynakSip_RECid_DBCno { get; set; }

		[Description("int")]
		public int stl_KaynakSip_RECid_RECno { get; set; }


    }
}
