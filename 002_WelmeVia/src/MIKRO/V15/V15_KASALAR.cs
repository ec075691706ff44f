/*
 * Holds one kas_ record as plain get/set properties on a MIKROBASE subclass, each tagged with a
 * Description string naming a type such as int, bit, tinyint, datetime or nvarchar-N. No logic
 * runs: nothing is validated, linked or computed, so a new instance has null strings, zero
 * numbers, false flags and DateTime.MinValue dates until a caller assigns them.
 */
using WelmeVia.MIKRO;
using System;
using System.ComponentModel;
namespace WelmeVia.MIKRO.V15
{
	public class V15_KASALAR : MIKROBASE
	{
		public V15_KASALAR()
		{
		}

#pragma warning restore 1591

		/// <summary>
		/// kas_RECno is the only property whose Description ends in an asterisk; nothing here reads
		/// or acts on that mark.
		/// </summary>
		[Description("int*")]
		public int kas_RECno { get; set; }
		[Description("int")]
		public int kas_RECid_DBCno { get; set; }
		[Description("int")]
		public int kas_RECid_RECno { get; set; }
		[Description("int")]
		public int kas_SpecRecno { get; set; }
		[Description("bit")]
		public bool kas_iptal { get; set; }
		[Description("int")]
		public int kas_fileid { get; set; }
		[Description("bit")]
		public bool kas_hidden { get; set; }
		[Description("bit")]
		public bool kas_kilitli { get; set; }
		/// <summary>
		/// kas_degisti and kas_checksum are stored values only: assigning any other property
		/// updates neither.
		/// </summary>
		[Description("bit")]
		public bool kas_degisti { get; set; }
		[Description("int")]
		public int kas_checksum { get; set; }
		[Description("int")]
		public int kas_create_user { get; set; }
		[Description("datetime")]
		public System.DateTime kas_create_date { get; set; }
		[Description("int")]
		public int kas_lastup_user { get; set; }
		[Description("datetime")]
		public System.DateTime kas_lastup_date { get; set; }
		[Description("nvarchar-4")]
		public string kas_special1 { get; set; }
		[Description("nvarchar-4")]
		public string kas_special2 { get; set; }
		[Description("nvarchar-4")]
		public string kas_special3 { get; set; }
		[Description("tinyint")]
		public byte kas_tip { get; set; }
		[Description("int")]
		public int kas_firma_no { get; set; }
		[Description("nvarchar-25")]
		public string kas_kod { get; set; }
		[Description("nvarchar-40")]
		public string kas_isim { get; set; }
		[Description("nvarchar-40")]
		public string kas_muh_kod { get; set; }
		[Description("tinyint")]
		public byte kas_doviz_cinsi { get; set; }
		[Description("nvarchar-25")]
		public string kas_bankakodu { get; set; }
		[Description("bit")]
		public bool kas_nakakincelenmesi { get; set; }
		[Description("nvarchar-40")]
		public string kas_ufrs_muh_kod { get; set; }


	}
}
