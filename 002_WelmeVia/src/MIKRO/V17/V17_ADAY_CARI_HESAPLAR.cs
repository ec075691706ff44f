/*
 * Holds one record as a flat set of auto-properties, one per column, each tagged with a
 * System.ComponentModel Description that gives the column's SQL type and, after a hyphen, its
 * nvarchar length. The class has no logic of its own: it derives from MIKROBASE, its constructor
 * is empty, and every value is set and read directly, so only code that reads the Description text
 * through reflection or TypeDescriptor gives the tags meaning. The columns up to adaycr_Hash use
 * the same suffixes as the matching block in V17_ALINAN_TEKLIFLER, with only the prefix changed.
 */
namespace WelmeVia.MIKRO.V17
{
	using System;
	using System.ComponentModel;
    /// <summary>
    /// Nothing here enforces the Description lengths: a setter accepts a string of any length, or
    /// null, so a value longer than the tagged nvarchar size passes through this class unchanged.
    /// </summary>
    public class V17_ADAY_CARI_HESAPLAR : MIKROBASE
	{
		/// <summary>
		/// The constructor sets nothing, so a new instance holds the language defaults: null
		/// strings, zero numbers, false flags and DateTime.MinValue dates.
		/// </summary>
		public V17_ADAY_CARI_HESAPLAR()
		{
		}

    
		/// <summary>
		/// Only this column's Description carries a trailing asterisk, which sets it apart from
		/// every other tag in the class; code that parses the tags has to strip or handle that
		/// character, since "uniqueidentifier*" is not itself an SQL type name.
		/// </summary>
		[Description("uniqueidentifier*")]
		public System.Guid adaycr_Guid	{ get; set; }

		[Description("int")]
		public int adaycr_DBCno	{ get; set; }

		[Description("int")]
		public int adaycr_SpecRECno	{ get; set; }

		/// <summary>
		/// Each bit column maps to bool, which cannot hold null, so a missing flag has to become
		/// true or false before it is stored here.
		/// </summary>
		[Description("bit")]
		public bool adaycr_iptal	{ get; set; }

		[Description("int")]
		public int adaycr_fileid	{ get; set; }

		[Description("bit")]
		public bool adaycr_hidden	{ get; set; }

		[Description("bit")]
		public bool adaycr_kilitli	{ get; set; }

		[Description("bit")]
		public bool adaycr_degisti	{ get; set; }

		[Description("int")]
		public int adaycr_checksum	{ get; set; }

		[Description("int")]
		public int adaycr_create_user	{ get; set; }

		/// <summary>
		/// A DateTime left unset holds DateTime.MinValue, which is earlier than the SQL Server
		/// datetime type can store, so both date properties need real values before such a row goes
		/// to that type.
		/// </summary>
		[Description("datetime")]
		public DateTime adaycr_create_date	{ get; set; }

		[Description("int")]
		public int adaycr_lastup_user	{ get; set; }

		[Description("datetime")]
		public DateTime adaycr_lastup_date	{ get; set; }

		/// <summary>
		/// The nvarchar number counts characters, not bytes; for example, nvarchar-127 allows up to
		/// 127 UTF-16 code units.
		/// </summary>
		[Description("nvarchar-127")]
		public string adaycr_special1	{ get; set; }

		[Description("nvarchar-127")]
		public string adaycr_special2	{ get; set; }

		[Description("nvarchar-127")]
		public string adaycr_special3	{ get; set; }

		[Description("int")]
		public int adaycr_MainProgramNo	{ get; set; }

		[Description("nvarchar-10")]
		public string adaycr_VersionNo	{ get; set; }

		[Description("nvarchar-10")]
		public string adaycr_MenuNo	{ get; set; }

		[Description("nvarchar-40")]
		public string adaycr_MikroSpecial1	{ get; set; }

		[Description("nvarchar-40")]
		public string adaycr_MikroSpecial2	{ get; set; }

		[Description("nvarchar-40")]
		public string adaycr_MikroSpecial3	{ get; set; }

		/// <summary>
		/// tinyint and byte share the range 0 to 255, so any byte value fits this column without a
		/// range check.
		/// </summary>
		[Description("tinyint")]
		public byte adaycr_ExternalProgramType	{ get; set; }

		[Description("nvarchar-127")]
		public string adaycr_ExternalProgramId	{ get; set; }

		[Description("int")]
		public int adaycr_Hash	{ get; set; }

		/// <summary>
		/// This 25-character length is shared by the four code columns that follow.
		/// </summary>
		[Description("nvarchar-25")]
		public string adaycr_kod	{ get; set; }

		[Description("nvarchar-127")]
		public string adaycr_unvan1	{ get; set; }

		[Description("nvarchar-127")]
		public string adaycr_unvan2	{ get; set; }

		[Description("nvarchar-25")]
		public string adaycr_sektor_kodu	{ get; set; }

		[Description("nvarchar-25")]
		public string adaycr_bolge_kodu	{ get; set; }

		[Description("nvarchar-25")]
		public string adaycr_grup_kodu	{ get; set; }

		[Description("nvarchar-25")]
		public string adaycr_temsilci_kodu	{ get; set; }

		[Description("nvarchar-30")]
		public string adaycr_wwwadresi	{ get; set; }

		[Description("nvarchar-80")]
		public string adaycr_EMail	{ get; set; }

		/// <summary>
		/// The adr1 and adr2 groups repeat the same fourteen columns with the same lengths, and
		/// changing a length in both keeps the two groups matching.
		/// </summary>
		[Description("nvarchar-127")]
		public string adaycr_adr1_cadde	{ get; set; }

		[Description("nvarchar-127")]
		public string adaycr_adr1_mahalle	{ get; set; }

		[Description("nvarchar-127")]
		public string adaycr_adr1_sokak	{ get; set; }

		[Description("nvarchar-25")]
		public string adaycr_adr1_Semt	{ get; set; }

		[Description("nvarchar-10")]
		public string adaycr_adr1_Apt_No	{ get; set; }

		[Description("nvarchar-10")]
		public string adaycr_adr1_Daire_No	{ get; set; }

		/// <summary>
		/// The postal code is held as text of at most 8 characters, so leading zeros are kept, as
		/// they would not be in an int.
		/// </summary>
		[Description("nvarchar-8")]
		public string adaycr_adr1_posta_kodu	{ get; set; }

		[Description("nvarchar-50")]
		public string adaycr_adr1_ilce	{ get; set; }

		[Description("nvarchar-50")]
		public string adaycr_adr1_il	{ get; set; }

		[Description("nvarchar-50")]
		public string adaycr_adr1_ulke	{ get; set; }

		[Description("nvarchar-10")]
		public string adaycr_adr1_adres_kodu	{ get; set; }

		[Description("nvarchar-5")]
		public string adaycr_adr1_tel_ulke_kodu	{ get; set; }

		[Description("nvarchar-5")]
		public string adaycr_adr1_tel_bolge_kodu	{ get; set; }

		[Description("nvarchar-10")]
		public string adaycr_adr1_tel_no1	{ get; set; }

		[Description("nvarchar-127")]
		public string adaycr_adr2_cadde	{ get; set; }

		[Description("nvarchar-127")]
		public string adaycr_adr2_mahalle	{ get; set; }

		[Description("nvarchar-127")]
		public string adaycr_adr2_sokak	{ get; set; }

		[Description("nvarchar-25")]
		public string adaycr_adr2_Semt	{ get; set; }

		[Description("nvarchar-10")]
		public string adaycr_adr2_Apt_No	{ get; set; }

		[Description("nvarchar-10")]
		public string adaycr_adr2_Daire_No	{ get; set; }

		[Description("nvarchar-8")]
		public string adaycr_adr2_posta_kodu	{ get; set; }

		[Description("nvarchar-50")]
		public string adaycr_adr2_ilce	{ get; set; }

		[Description("nvarchar-50")]
		public string adaycr_adr2_il	{ get; set; }

		[Description("nvarchar-50")]
		public string adaycr_adr2_ulke	{ get; set; }

		[Description("nvarchar-10")]
		public string adaycr_adr2_adres_kodu	{ get; set; }

		[Description("nvarchar-5")]
		public string adaycr_adr2_tel_ulke_kodu	{ get; set; }

		[Description("nvarchar-5")]
		public string adaycr_adr2_tel_bolge_kodu	{ get; set; }

		[Description("nvarchar-10")]
		public string adaycr_adr2_tel_no1	{ get; set; }

		/// <summary>
		/// Contact slots 1 to 5 each have the same four columns: a 60-character isim, a 5-character
		/// dahili_telno, a 50-character email_adres and a 17-character cep_telno; there is no list
		/// type, so a sixth contact has no place in this class.
		/// </summary>
		[Description("nvarchar-60")]
		public string adaycr_yetkili1_isim	{ get; set; }

		[Description("nvarchar-5")]
		public string adaycr_yetkili1_dahili_telno	{ get; set; }

		[Description("nvarchar-50")]
		public string adaycr_yetkili1_email_adres	{ get; set; }

		[Description("nvarchar-17")]
		public string adaycr_yetkili1_cep_telno	{ get; set; }

		[Description("nvarchar-60")]
		public string adaycr_yetkili2_isim	{ get; set; }

		[Description("nvarchar-5")]
		public string adaycr_yetkili2_dahili_telno	{ get; set; }

		[Description("nvarchar-50")]
		public string adaycr_yetkili2_email_adres	{ get; set; }

		[Description("nvarchar-17")]
		public string adaycr_yetkili2_cep_telno	{ get; set; }

		[Description("nvarchar-60")]
		public string adaycr_yetkili3_isim	{ get; set; }

		[Description("nvarchar-5")]
		public string adaycr_yetkili3_dahili_telno	{ get; set; }

		[Description("nvarchar-50")]
		public string adaycr_yetkili3_email_adres	{ get; set; }

		[Description("nvarchar-17")]
		public string adaycr_yetkili3_cep_telno	{ get; set; }

		[Description("nvarchar-60")]
		public string adaycr_yetkili4_isim	{ get; set; }

		[Description("nvarchar-5")]
		public string adaycr_yetkili4_dahili_telno	{ get; set; }

		[Description("nvarchar-50")]
		public string adaycr_yetkili4_email_adres	{ get; set; }

		[Description("nvarchar-17")]
		public string adaycr_yetkili4_cep_telno	{ get; set; }

		[Description("nvarchar-60")]
		public string adaycr_yetkili5_isim	{ get; set; }

		[Description("nvarchar-5")]
		public string adaycr_yetkili5_dahili_telno	{ get; set; }

		[Description("nvarchar-50")]
		public string adaycr_yetkili5_email_adres	{ get; set; }

		[Description("nvarchar-17")]
		public string adaycr_yetkili5_cep_telno	{ get; set; }
	}
}
