/*
 * Maps one his_ record onto auto-properties of a MIKROBASE subclass, each tagged with a
 * Description type string. Many string codes come in pairs, a plain code and a matching ufrs_fark
 * variant, and the two are kept independent. No logic runs on get or set, so unset strings stay
 * null and unset numbers stay zero.
 */
using WelmeVia.MIKRO;
using System;
using System.ComponentModel;
namespace WelmeVia.MIKRO.V15
{
	public class V15_MASRAF_HESAPLARI : MIKROBASE
	{
		public V15_MASRAF_HESAPLARI()
		{
		}

#pragma warning restore 1591

		[Description("int*")]
		public int his_RECno { get; set; }
		[Description("int")]
		public int his_RECid_DBCno { get; set; }
		[Description("int")]
		public int his_RECid_RECno { get; set; }
		/// <summary>
		/// The special record number is spelled his_Spec_Rec_no here, unlike kas_SpecRecno,
		/// kon_SpecRecno and fis_SpecRECno in the sibling classes, so code matching names across
		/// classes cannot assume one form.
		/// </summary>
		[Description("int")]
		public int his_Spec_Rec_no { get; set; }
		[Description("bit")]
		public bool his_iptal { get; set; }
		[Description("int")]
		public int his_fileid { get; set; }
		[Description("bit")]
		public bool his_hidden { get; set; }
		[Description("bit")]
		public bool his_kilitli { get; set; }
		[Description("bit")]
		public bool his_degisti { get; set; }
		[Description("int")]
		public int his_checksum { get; set; }
		[Description("int")]
		public int his_create_user { get; set; }
		[Description("datetime")]
		public System.DateTime his_create_date { get; set; }
		[Description("int")]
		public int his_lastup_user { get; set; }
		[Description("datetime")]
		public System.DateTime his_lastup_date { get; set; }
		[Description("nvarchar-4")]
		public string his_special1 { get; set; }
		[Description("nvarchar-4")]
		public string his_special2 { get; set; }
		[Description("nvarchar-4")]
		public string his_special3 { get; set; }
		[Description("nvarchar-25")]
		public string his_kod { get; set; }
		[Description("nvarchar-40")]
		public string his_isim { get; set; }
		[Description("nvarchar-50")]
		public string his_yabanci_isim { get; set; }
		[Description("nvarchar-25")]
		public string his_tipkod { get; set; }
		[Description("nvarchar-25")]
		public string his_sinifkod { get; set; }
		[Description("nvarchar-25")]
		public string his_grupkod { get; set; }
		[Description("nvarchar-40")]
		public string his_muhkod { get; set; }
		[Description("nvarchar-40")]
		public string his_mal_yan_muhkod { get; set; }
		[Description("nvarchar-40")]
		public string his_gel_tablo_muhkod { get; set; }
		/// <summary>
		/// his_dovcinsi and the other tinyint fields are bytes, so each holds only 0 to 255.
		/// </summary>
		[Description("tinyint")]
		public byte his_dovcinsi { get; set; }
		[Description("nvarchar-40")]
		public string his_muh_sat_isk_kod { get; set; }
		[Description("nvarchar-40")]
		public string his_muh_aIiskmuhkod { get; set; }
		[Description("nvarchar-40")]
		public string his_ilavemasmuhkod { get; set; }
		[Description("tinyint")]
		public byte his_oivuygulama { get; set; }
		/// <summary>
		/// his_oivtutar is tagged float but declared decimal; his_oivuygulama and his_oivturu
		/// beside it are bytes, and none of the three is checked against the others.
		/// </summary>
		[Description("float")]
		public decimal his_oivtutar { get; set; }
		[Description("tinyint")]
		public byte his_oivturu { get; set; }
		/// <summary>
		/// Each ufrs_fark code below mirrors, in the same order, a code above (muhkod,
		/// mal_yan_muhkod, gel_tablo_muhkod, muh_sat_isk_kod, muh_aIiskmuhkod, ilavemasmuhkod);
		/// filling one does not fill its partner.
		/// </summary>
		[Description("nvarchar-40")]
		public string his_ufrs_fark_muhkod { get; set; }
		[Description("nvarchar-40")]
		public string his_mal_yan_ufrs_fark_muhkod { get; set; }
		[Description("nvarchar-40")]
		public string his_gel_tablo_ufrs_fark_muhkod { get; set; }
		[Description("nvarchar-40")]
		public string his_muh_sat_isk_ufrs_fark_kod { get; set; }
		[Description("nvarchar-40")]
		public string his_muh_aIiskufrs_fark_muhkod { get; set; }
		[Description("nvarchar-40")]
		public string his_ilavemasufrs_fark_muhkod { get; set; }
		[Description("nvarchar-10")]
		public string his_birim_ad { get; set; }
		[Description("tinyint")]
		public byte his_bsbayadahil { get; set; }
		/// <summary>
		/// The five his_vergifonid ints are numbered 1 to 5 with no collection behind them, so code
		/// that goes over them has to name each property.
		/// </summary>
		[Description("int")]
		public int his_vergifonid_1 { get; set; }
		[Description("int")]
		public int his_vergifonid_2 { get; set; }
		[Description("int")]
		public int his_vergifonid_3 { get; set; }
		[Description("int")]
		public int his_vergifonid_4 { get; set; }
		[Description("int")]
		public int his_vergifonid_5 { get; set; }


	}
}
