using System;
using WelmeVia.MIKRO;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V17
{
	/// <summary>
	/// Each public property mirrors one column of the customer-address table, named exactly as the
	/// column. The same Description convention applies as on the account record: "type" or
	/// "type-length", with a trailing asterisk only on adr_Guid. Renaming a property changes both
	/// the column it maps to and its JSON key. adr_cari_kod has the same type and length as
	/// cari_kod, nvarchar-25, and adr_adres_no is int. Stated lengths are not checked here, so
	/// values longer than, say, 8 characters in adr_posta_kodu pass until the database rejects or
	/// cuts them. The GPS and visit-day columns are database floats held as decimal, so reading
	/// them goes through the same double-to-decimal conversion, with the same precision limit and
	/// overflow rule. The seven adr_ziygunu2_ flags are numbered 1 to 7 without gaps. Non-string
	/// columns cannot be NULL, and the dates default below the SQL datetime range until set.
	/// </summary>
	public class V17_CARI_HESAP_ADRESLERI : MIKROBASE
	{
		/// <summary>
		/// Required for serializers and new()-constrained callers, which create an empty instance
		/// and then set properties. Keep it if any other constructor is added. All fields start at
		/// their defaults, including an empty adr_Guid.
		/// </summary>
		public V17_CARI_HESAP_ADRESLERI() { }

		/// <summary>
		/// uniqueidentifier*
		/// </summary>
		[Description("uniqueidentifier*")]
		public Guid adr_Guid { get; set; }

		/// <summary>
		/// int
		/// </summary>
		[Description("int")]
		public int adr_DBCno { get; set; }

		/// <summary>
		/// int
		/// </summary>
		[Description("int")]
		public int adr_SpecRECno { get; set; }

		/// <summary>
		/// bit
		/// </summary>
		[Description("bit")]
		public bool adr_iptal { get; set; }

		/// <summary>
		/// int
		/// </summary>
		[Description("int")]
		public int adr_fileid { get; set; }

		/// <summary>
		/// bit
		/// </summary>
		[Description("bit")]
		public bool adr_hidden { get; set; }

		/// <summary>
		/// bit
		/// </summary>
		[Description("bit")]
		public bool adr_kilitli { get; set; }

		/// <summary>
		/// bit
		/// </summary>
		[Description("bit")]
		public bool adr_degisti { get; set; }

		/// <summary>
		/// int
		/// </summary>
		[Description("int")]
		public int adr_checksum { get; set; }

		/// <summary>
		/// int
		/// </summary>
		[Description("int")]
		public int adr_create_user { get; set; }

		/// <summary>
		/// datetime
		/// </summary>
		[Description("datetime")]
		public DateTime adr_create_date { get; set; }

		/// <summary>
		/// int
		/// </summary>
		[Description("int")]
		public int adr_lastup_user { get; set; }

		/// <summary>
		/// datetime
		/// </summary>
		[Description("datetime")]
		public DateTime adr_lastup_date { get; set; }

		/// <summary>
		/// nvarchar-127
		/// </summary>
		[Description("nvarchar-127")]
		public string adr_special1 { get; set; }

		/// <summary>
		/// nvarchar-127
		/// </summary>
		[Description("nvarchar-127")]
		public string adr_special2 { get; set; }

		/// <summary>
		/// nvarchar-127
		/// </summary>
		[Description("nvarchar-127")]
		public string adr_special3 { get; set; }

		/// <summary>
		/// int
		/// </summary>
		[Description("int")]
		public int adr_MainProgramNo { get; set; }

		/// <summary>
		/// nvarchar-10
		/// </summary>
		[Description("nvarchar-10")]
		public string adr_VersionNo { get; set; }

		/// <summary>
		/// nvarchar-10
		/// </summary>
		[Description("nvarchar-10")]
		public string adr_MenuNo { get; set; }

		/// <summary>
		/// nvarchar-40
		/// </summary>
		[Description("nvarchar-40")]
		public string adr_MikroSpecial1 { get; set; }

		/// <summary>
		/// nvarchar-40
		/// </summary>
		[Description("nvarchar-40")]
		public string adr_MikroSpecial2 { get; set; }

		/// <summary>
		/// nvarchar-40
		/// </summary>
		[Description("nvarchar-40")]
		public string adr_MikroSpecial3 { get; set; }

		/// <summary>
		/// tinyint
		/// </summary>
		[Description("tinyint")]
		public byte adr_ExternalProgramType { get; set; }

		/// <summary>
		/// nvarchar-127
		/// </summary>
		[Description("nvarchar-127")]
		public string adr_ExternalProgramId { get; set; }

		/// <summary>
		/// int
		/// </summary>
		[Description("int")]
		public int adr_Hash { get; set; }

		/// <summary>
		/// nvarchar-25
		/// </summary>
		[Description("nvarchar-25")]
		public string adr_cari_kod { get; set; }

		/// <summary>
		/// int
		/// </summary>
		[Description("int")]
		public int adr_adres_no { get; set; }

		/// <summary>
		/// bit
		/// </summary>
		[Description("bit")]
		public bool adr_aprint_fl { get; set; }

		/// <summary>
		/// nvarchar-127
		/// </summary>
		[Description("nvarchar-127")]
		public string adr_cadde { get; set; }

		/// <summary>
		/// nvarchar-127
		/// </summary>
		[Description("nvarchar-127")]
		public string adr_mahalle { get; set; }

		/// <summary>
		/// nvarchar-127
		/// </summary>
		[Description("nvarchar-127")]
		public string adr_sokak { get; set; }

		/// <summary>
		/// nvarchar-25
		/// </summary>
		[Description("nvarchar-25")]
		public string adr_Semt { get; set; }

		/// <summary>
		/// nvarchar-10
		/// </summary>
		[Description("nvarchar-10")]
		public string adr_Apt_No { get; set; }

		/// <summary>
		/// nvarchar-10
		/// </summary>
		[Description("nvarchar-10")]
		public string adr_Daire_No { get; set; }

		/// <summary>
		/// nvarchar-8
		/// </summary>
		[Description("nvarchar-8")]
		public string adr_posta_kodu { get; set; }

		/// <summary>
		/// nvarchar-50
		/// </summary>
		[Description("nvarchar-50")]
		public string adr_ilce { get; set; }

		/// <summary>
		/// nvarchar-50
		/// </summary>
		[Description("nvarchar-50")]
		public string adr_il { get; set; }

		/// <summary>
		/// nvarchar-50
		/// </summary>
		[Description("nvarchar-50")]
		public string adr_ulke { get; set; }

		/// <summary>
		/// nvarchar-10
		/// </summary>
		[Description("nvarchar-10")]
		public string adr_Adres_kodu { get; set; }

		/// <summary>
		/// nvarchar-5
		/// </summary>
		[Description("nvarchar-5")]
		public string adr_tel_ulke_kodu { get; set; }

		/// <summary>
		/// nvarchar-5
		/// </summary>
		[Description("nvarchar-5")]
		public string adr_tel_bolge_kodu { get; set; }

		/// <summary>
		/// nvarchar-10
		/// </summary>
		[Description("nvarchar-10")]
		public string adr_tel_no1 { get; set; }

		/// <summary>
		/// nvarchar-10
		/// </summary>
		[Description("nvarchar-10")]
		public string adr_tel_no2 { get; set; }

		/// <summary>
		/// nvarchar-10
		/// </summary>
		[Description("nvarchar-10")]
		public string adr_tel_faxno { get; set; }

		/// <summary>
		/// nvarchar-10
		/// </summary>
		[Description("nvarchar-10")]
		public string adr_tel_modem { get; set; }

		/// <summary>
		/// nvarchar-4
		/// </summary>
		[Description("nvarchar-4")]
		public string adr_yon_kodu { get; set; }

		/// <summary>
		/// int
		/// </summary>
		[Description("int")]
		public int adr_uzaklik_kodu { get; set; }

		/// <summary>
		/// nvarchar-25
		/// </summary>
		[Description("nvarchar-25")]
		public string adr_temsilci_kodu { get; set; }

		/// <summary>
		/// nvarchar-127
		/// </summary>
		[Description("nvarchar-127")]
		public string adr_ozel_not { get; set; }

		/// <summary>
		/// tinyint
		/// </summary>
		[Description("tinyint")]
		public byte adr_ziyaretperyodu { get; set; }

		/// <summary>
		/// float
		/// </summary>
		[Description("float")]
		public decimal adr_ziyaretgunu { get; set; }

		/// <summary>
		/// float
		/// </summary>
		[Description("float")]
		public decimal adr_gps_enlem { get; set; }

		/// <summary>
		/// float
		/// </summary>
		[Description("float")]
		public decimal adr_gps_boylam { get; set; }

		/// <summary>
		/// tinyint
		/// </summary>
		[Description("tinyint")]
		public byte adr_ziyarethaftasi { get; set; }

		/// <summary>
		/// bit
		/// </summary>
		[Description("bit")]
		public bool adr_ziygunu2_1 { get; set; }

		/// <summary>
		/// bit
		/// </summary>
		[Description("bit")]
		public bool adr_ziygunu2_2 { get; set; }

		/// <summary>
		/// bit
		/// </summary>
		[Description("bit")]
		public bool adr_ziygunu2_3 { get; set; }

		/// <summary>
		/// bit
		/// </summary>
		[Description("bit")]
		public bool adr_ziygunu2_4 { get; set; }

		/// <summary>
		/// bit
		/// </summary>
		[Description("bit")]
		public bool adr_ziygunu2_5 { get; set; }

		/// <summary>
		/// bit
		/// </summary>
		[Description("bit")]
		public bool adr_ziygunu2_6 { get; set; }

		/// <summary>
		/// bit
		/// </summary>
		[Description("bit")]
		public bool adr_ziygunu2_7 { get; set; }

		/// <summary>
		/// nvarchar-120
		/// </summary>
		[Description("nvarchar-120")]
		public string adr_efatura_alias { get; set; }

		/// <summary>
		/// nvarchar-120
		/// </summary>
		[Description("nvarchar-120")]
		public string adr_eirsaliye_alias { get; set; }

	}
}
