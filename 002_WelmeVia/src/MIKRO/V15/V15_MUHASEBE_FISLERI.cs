/*
 * Describes one fis_ record as auto-properties on a MIKROBASE subclass, each with a Description
 * string giving a type name that can differ from the C# type, as with the float-tagged decimals.
 * Values are stored as assigned: there is no validation, and nothing links the seven meblag
 * amounts, the ticari reference fields or the evrak fields to each other.
 */
using WelmeVia.MIKRO;
using System;
using System.ComponentModel;
namespace WelmeVia.MIKRO.V15
{
	public class V15_MUHASEBE_FISLERI : MIKROBASE
	{
		/// <summary>
		/// Only MIKROBASE's parameterless constructor runs, so strings start null and fis_tarih and
		/// the other DateTime members start at DateTime.MinValue.
		/// </summary>
		public V15_MUHASEBE_FISLERI()
		{
		}

#pragma warning restore 1591

		[Description("int*")]
		public int fis_RECno { get; set; }
		[Description("int")]
		public int fis_RECid_DBCno { get; set; }
		[Description("int")]
		public int fis_RECid_RECno { get; set; }
		[Description("int")]
		public int fis_SpecRECno { get; set; }
		[Description("bit")]
		public bool fis_iptal { get; set; }
		[Description("int")]
		public int fis_fileid { get; set; }
		[Description("bit")]
		public bool fis_hidden { get; set; }
		[Description("bit")]
		public bool fis_kilitli { get; set; }
		[Description("bit")]
		public bool fis_degisti { get; set; }
		[Description("int")]
		public int fis_checksum { get; set; }
		[Description("int")]
		public int fis_create_user { get; set; }
		[Description("datetime")]
		public System.DateTime fis_create_date { get; set; }
		[Description("int")]
		public int fis_lastup_user { get; set; }
		[Description("datetime")]
		public System.DateTime fis_lastup_date { get; set; }
		[Description("nvarchar-4")]
		public string fis_special1 { get; set; }
		[Description("nvarchar-4")]
		public string fis_special2 { get; set; }
		[Description("nvarchar-4")]
		public string fis_special3 { get; set; }
		[Description("int")]
		public int fis_firmano { get; set; }
		[Description("int")]
		public int fis_subeno { get; set; }
		[Description("int")]
		public int fis_maliyil { get; set; }
		[Description("datetime")]
		public System.DateTime fis_tarih { get; set; }
		[Description("int")]
		public int fis_sira_no { get; set; }
		[Description("tinyint")]
		public byte fis_tur { get; set; }
		[Description("nvarchar-25")]
		public string fis_hesap_kod { get; set; }
		[Description("int")]
		public int fis_satir_no { get; set; }
		/// <summary>
		/// fis_aciklama1 has the largest text tag here, nvarchar-127, yet like every string here
		/// its setter accepts any length.
		/// </summary>
		[Description("nvarchar-127")]
		public string fis_aciklama1 { get; set; }
		/// <summary>
		/// fis_meblag0 through fis_meblag6 are seven separate decimals told apart by name suffix,
		/// not an array; no sum or sign rule among them is kept here.
		/// </summary>
		[Description("float")]
		public decimal fis_meblag0 { get; set; }
		[Description("float")]
		public decimal fis_meblag1 { get; set; }
		[Description("float")]
		public decimal fis_meblag2 { get; set; }
		[Description("float")]
		public decimal fis_meblag3 { get; set; }
		[Description("float")]
		public decimal fis_meblag4 { get; set; }
		[Description("float")]
		public decimal fis_meblag5 { get; set; }
		[Description("float")]
		public decimal fis_meblag6 { get; set; }
		[Description("nvarchar-25")]
		public string fis_sorumluluk_kodu { get; set; }
		[Description("tinyint")]
		public byte fis_ticari_tip { get; set; }
		/// <summary>
		/// fis_ticari_DBCno and fis_ticari_RECno follow the same DBCno/RECno pairing as
		/// fis_RECid_DBCno and fis_RECid_RECno, with fis_ticari_tip as a byte beside them; all
		/// three are set independently.
		/// </summary>
		[Description("int")]
		public int fis_ticari_DBCno { get; set; }
		[Description("int")]
		public int fis_ticari_RECno { get; set; }
		[Description("bit")]
		public bool fis_kurfarkifl { get; set; }
		[Description("tinyint")]
		public byte fis_ticari_evraktip { get; set; }
		[Description("nvarchar-6")]
		public string fis_tic_evrak_seri { get; set; }
		[Description("int")]
		public int fis_tic_evrak_sira { get; set; }
		[Description("nvarchar-20")]
		public string fis_tic_belgeno { get; set; }
		[Description("datetime")]
		public System.DateTime fis_tic_belgetarihi { get; set; }
		[Description("int")]
		public int fis_yevmiye_no { get; set; }
		[Description("int")]
		public int fis_katagori { get; set; }
		/// <summary>
		/// fis_evrak_DBCno has no RECno partner among these properties.
		/// </summary>
		[Description("int")]
		public int fis_evrak_DBCno { get; set; }
		[Description("tinyint")]
		public byte fis_fmahsup_tipi { get; set; }
		[Description("nvarchar-25")]
		public string fis_fozelmahkod { get; set; }
		[Description("nvarchar-4")]
		public string fis_grupkodu { get; set; }
		[Description("tinyint")]
		public byte fis_aktif_pasif { get; set; }
		[Description("nvarchar-25")]
		public string fis_proje_kodu { get; set; }


	}
}
