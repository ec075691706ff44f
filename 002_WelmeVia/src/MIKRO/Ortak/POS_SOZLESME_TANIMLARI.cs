/*
 * Holds one record as a flat set of psz_ properties and moves it to and from the database through
 * the classes in the V14, V15, V16 and V17 namespaces. Each public method picks one of those
 * classes from an ErpVersions value, read from the session in Insert and Update and passed in by
 * the caller for Delete and ReadData. Values move between that class and this one by matching
 * property names through reflection. Writes copy this object onto a fresh version object and call
 * its method. Reads reset this object with Temizle, call the version object's read, and copy its
 * values back only when that read succeeds. Exceptions raised inside each switch are caught and
 * returned as a failed DefaultReturn that carries the exception text.
 */
using System;
using System.Data.SqlClient;
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;



namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// Every method that talks to the database goes through a version class. Its property names are
    /// the contract: the copy loops iterate the version class's properties and look each one up
    /// here by name.
    /// </summary>
    public class POS_SOZLESME_TANIMLARI
    {
        /// <summary>
        /// Calling Temizle here means a new object starts with empty strings, zeros, false,
        /// Guid.Empty and the Tools.bostarih date instead of CLR defaults, so string properties
        /// start as "" rather than null.
        /// </summary>
        public POS_SOZLESME_TANIMLARI()
        {
            Temizle();
        } 

		/// <summary>
		/// Temizle sets this to Guid.Empty. Guid does not implement IConvertible, so
		/// Convert.ChangeType in the copy loops passes it through only while the matching property
		/// on the version class is also a Guid. A different type there makes the copy throw.
		/// </summary>
		public Guid psz_Guid { get; set; }
		/// <summary>
		/// This int and the other int properties outside the numbered groups are reset to 0 by the
		/// numeric branch of Temizle and are copied by name like every other property.
		/// </summary>
		public int psz_DBCno { get; set; }
		public int psz_SpecRECNo { get; set; }
		/// <summary>
		/// The bool properties start as false after Temizle and cross the copy loops unchanged,
		/// because ChangeType returns a bool as a bool.
		/// </summary>
		public bool psz_iptal { get; set; }
		public int psz_fileid { get; set; }
		public bool psz_hidden { get; set; }
		public bool psz_kilitli { get; set; }
		public bool psz_degisti { get; set; }
		public int psz_CheckSum { get; set; }
		public int psz_create_user { get; set; }
		/// <summary>
		/// Both DateTime properties get the value Tools.bostarih returns for the current time
		/// whenever Temizle runs, including at the start of every ReadData. A failed read therefore
		/// leaves that value here, not the date of an earlier record.
		/// </summary>
		public DateTime psz_create_date { get; set; }
		public int psz_lastup_user { get; set; }
		public DateTime psz_lastup_date { get; set; }
		/// <summary>
		/// The string properties are reset to "" rather than null. A read that copies a null string
		/// back from a version class still sets null, because ChangeType returns null for a
		/// reference-type target.
		/// </summary>
		public string psz_special1 { get; set; }
		public string psz_special2 { get; set; }
		public string psz_special3 { get; set; }
		public int psz_MainProgramNo { get; set; }
		public string psz_VersionNo { get; set; }
		public string psz_MenuNo { get; set; }
		public string psz_MikroSpecial1 { get; set; }
		public string psz_MikroSpecial2 { get; set; }
		public string psz_MikroSpecial3 { get; set; }
		/// <summary>
		/// Byte is one of the types in Temizle's numeric list, so this becomes (byte)0. If a
		/// version class declared a wider integer type, ChangeType would widen the value, for
		/// example (byte)3 to 3.
		/// </summary>
		public Byte psz_ExternalProgramType { get; set; }
		public string psz_ExternalProgramId { get; set; }
		public int psz_Hash { get; set; }
		/// <summary>
		/// These code and name strings are copied to the version class exactly as set. This class
		/// does no trimming, length check or validation before Insert or Update.
		/// </summary>
		public string psz_uye_isyeri_no { get; set; }
		public string psz_uye_isyeri_adi { get; set; }
		public string psz_banka_kodu { get; set; }
		public string psz_sor_merk_kodu { get; set; }
		public string psz_proje_kodu { get; set; }
		/// <summary>
		/// From here through psz_diger_komisyon_orani50, one group of eight properties (a Byte,
		/// three ints and four decimals) repeats with suffixes 1 to 50, 400 properties in all. A
		/// property present on a version class but missing here makes every copy for that version
		/// throw. One present only here is skipped by the copies.
		/// </summary>
		public Byte psz_kart_sahip_tipi1 { get; set; }
		public int psz_taksit_sayisi1 { get; set; }
		public int psz_firmaya_odeme_taksit_sayisi1 { get; set; }
		public int psz_valor_gunu1 { get; set; }
		/// <summary>
		/// The decimal properties reset to 0m. If a version class declares a different numeric type
		/// for one of them, ChangeType converts on each copy, and a value outside that type's range
		/// raises OverflowException, which the catch turns into a failed result.
		/// </summary>
		public decimal psz_komisyon_orani1 { get; set; }
		public decimal psz_odul_katkisi_orani1 { get; set; }
		public decimal psz_erken_odeme_faiz_orani1 { get; set; }
		public decimal psz_diger_komisyon_orani1 { get; set; }
		/// <summary>
		/// The second group has the same layout and reset rules as the first. Only the suffix
		/// differs, and nothing in this class links a group to its suffix beyond the name.
		/// </summary>
		public Byte psz_kart_sahip_tipi2 { get; set; }
		public int psz_taksit_sayisi2 { get; set; }
		public int psz_firmaya_odeme_taksit_sayisi2 { get; set; }
		public int psz_valor_gunu2 { get; set; }
		public decimal psz_komisyon_orani2 { get; set; }
		public decimal psz_odul_katkisi_orani2 { get; set; }
		public decimal psz_erken_odeme_faiz_orani2 { get; set; }
		public decimal psz_diger_komisyon_orani2 { get; set; }
		public Byte psz_kart_sahip_tipi3 { get; set; }
		public int psz_taksit_sayisi3 { get; set; }
		public int psz_firmaya_odeme_taksit_sayisi3 { get; set; }
		public int psz_valor_gunu3 { get; set; }
		public decimal psz_komisyon_orani3 { get; set; }
		public decimal psz_odul_katkisi_orani3 { get; set; }
		public decimal psz_erken_odeme_faiz_orani3 { get; set; }
		public decimal psz_diger_komisyon_orani3 { get; set; }
		public Byte psz_kart_sahip_tipi4 { get; set; }
		public int psz_taksit_sayisi4 { get; set; }
		public int psz_firmaya_odeme_taksit_sayisi4 { get; set; }
		public int psz_valor_gunu4 { get; set; }
		public decimal psz_komisyon_orani4 { get; set; }
		public decimal psz_odul_katkisi_orani4 { get; set; }
		public decimal psz_erken_odeme_faiz_orani4 { get; set; }
		public decimal psz_diger_komisyon_orani4 { get; set; }
		public Byte psz_kart_sahip_tipi5 { get; set; }
		public int psz_taksit_sayisi5 { get; set; }
		public int psz_firmaya_odeme_taksit_sayisi5 { get; set; }
		public int psz_valor_gunu5 { get; set; }
		public decimal psz_komisyon_orani5 { get; set; }
		public decimal psz_odul_katkisi_orani5 { get; set; }
		public decimal psz_erken_odeme_faiz_orani5 { get; set; }
		public decimal psz_diger_komisyon_orani5 { get; set; }
		public Byte psz_kart_sahip_tipi6 { get; set; }
		public int psz_taksit_sayisi6 { get; set; }
		public int psz_firmaya_odeme_taksit_sayisi6 { get; set; }
		public int psz_valor_gunu6 { get; set; }
		public decimal psz_komisyon_orani6 { get; set; }
		public decimal psz_odul_katkisi_orani6 { get; set; }
		public decimal psz_erken_odeme_faiz_orani6 { get; set; }
		public decimal psz_diger_komisyon_orani6 { get; set; }
		public Byte psz_kart_sahip_tipi7 { get; set; }
		public int psz_taksit_sayisi7 { get; set; }
		public int psz_firmaya_odeme_taksit_sayisi7 { get; set; }
		public int psz_valor_gunu7 { get; set; }
		public decimal psz_komisyon_orani7 { get; set; }
		public decimal psz_odul_katkisi_orani7 { get; set; }
		public decimal psz_erken_odeme_faiz_orani7 { get; set; }
		public decimal psz_diger_komisyon_orani7 { get; set; }
		public Byte psz_kart_sahip_tipi8 { get; set; }
		public int psz_taksit_sayisi8 { get; set; }
		public int psz_firmaya_odeme_taksit_sayisi8 { get; set; }
		public int psz_valor_gunu8 { get; set; }
		public decimal psz_komisyon_orani8 { get; set; }
		public decimal psz_odul_katkisi_orani8 { get; set; }
		public decimal psz_erken_odeme_faiz_orani8 { get; set; }
		public decimal psz_diger_komisyon_orani8 { get; set; }
		public Byte psz_kart_sahip_tipi9 { get; set; }
		public int psz_taksit_sayisi9 { get; set; }
		public int psz_firmaya_odeme_taksit_sayisi9 { get; set; }
		public int psz_valor_gunu9 { get; set; }
		public decimal psz_komisyon_orani9 { get; set; }
		public decimal psz_odul_katkisi_orani9 { get; set; }
		public decimal psz_erken_odeme_faiz_orani9 { get; set; }
		public decimal psz_diger_komisyon_orani9 { get; set; }
		public Byte psz_kart_sahip_tipi10 { get; set; }
		public int psz_taksit_sayisi10 { get; set; }
		public int psz_firmaya_odeme_taksit_sayisi10 { get; set; }
		public int psz_valor_gunu10 { get; set; }
		public decimal psz_komisyon_orani10 { get; set; }
		public decimal psz_odul_katkisi_orani10 { get; set; }
		public decimal psz_erken_odeme_faiz_orani10 { get; set; }
		public decimal psz_diger_komisyon_orani10 { get; set; }
		public Byte psz_kart_sahip_tipi11 { get; set; }
		public int psz_taksit_sayisi11 { get; set; }
		public int psz_firmaya_odeme_taksit_sayisi11 { get; set; }
		public int psz_valor_gunu11 { get; set; }
		public decimal psz_komisyon_orani11 { get; set; }
		public decimal psz_odul_katkisi_orani11 { get; set; }
		public decimal psz_erken_odeme_faiz_orani11 { get; set; }
		public decimal psz_diger_komisyon_orani11 { get; set; }
		public Byte psz_kart_sahip_tipi12 { get; set; }
		public int psz_taksit_sayisi12 { get; set; }
		public int psz_firmaya_odeme_taksit_sayisi12 { get; set; }
		public int psz_valor_gunu12 { get; set; }
		public decimal psz_komisyon_orani12 { get; set; }
		public decimal psz_odul_katkisi_orani12 { get; set; }
		public decimal psz_erken_odeme_faiz_orani12 { get; set; }
		public decimal psz_diger_komisyon_orani12 { get; set; }
		public Byte psz_kart_sahip_tipi13 { get; set; }
		public int psz_taksit_sayisi13 { get; set; }
		public int psz_firmaya_odeme_taksit_sayisi13 { get; set; }
		public int psz_valor_gunu13 { get; set; }
		public decimal psz_komisyon_orani13 { get; set; }
		public decimal psz_odul_katkisi_orani13 { get; set; }
		public decimal psz_erken_odeme_faiz_orani13 { get; set; }
		public decimal psz_diger_komisyon_orani13 { get; set; }
		public Byte psz_kart_sahip_tipi14 { get; set; }
		public int psz_taksit_sayisi14 { get; set; }
		public int psz_firmaya_odeme_taksit_sayisi14 { get; set; }
		public int psz_valor_gunu14 { get; set; }
		public decimal psz_komisyon_orani14 { get; set; }
		public decimal psz_odul_katkisi_orani14 { get; set; }
		public decimal psz_erken_odeme_faiz_orani14 { get; set; }
		public decimal psz_diger_komisyon_orani14 { get; set; }
		public Byte psz_kart_sahip_tipi15 { get; set; }
		public int psz_taksit_sayisi15 { get; set; }
		public int psz_firmaya_odeme_taksit_sayisi15 { get; set; }
		public int psz_valor_gunu15 { get; set; }
		public decimal psz_komisyon_orani15 { get; set; }
		public decimal psz_odul_katkisi_orani15 { get; set; }
		public decimal psz_erken_odeme_faiz_orani15 { get; set; }
		public decimal psz_diger_komisyon_orani15 { get; set; }
		public Byte psz_kart_sahip_tipi16 { get; set; }
		public int psz_taksit_sayisi16 { get; set; }
		public int psz_firmaya_odeme_taksit_sayisi16 { get; set; }
		public int psz_valor_gunu16 { get; set; }
		public decimal psz_komisyon_orani16 { get; set; }
		public decimal psz_odul_katkisi_orani16 { get; set; }
		public decimal psz_erken_odeme_faiz_orani16 { get; set; }
		public decimal psz_diger_komisyon_orani16 { get; set; }
		public Byte psz_kart_sahip_tipi17 { get; set; }
		public int psz_taksit_sayisi17 { get; set; }
		public int psz_firmaya_odeme_taksit_sayisi17 { get; set; }
		public int psz_valor_gunu17 { get; set; }
		public decimal psz_komisyon_orani17 { get; set; }
		public decimal psz_odul_katkisi_orani17 { get; set; }
		public decimal psz_erken_odeme_faiz_orani17 { get; set; }
		public decimal psz_diger_komisyon_orani17 { get; set; }
		public Byte psz_kart_sahip_tipi18 { get; set; }
		public int psz_taksit_sayisi18 { get; set; }
		public int psz_firmaya_odeme_taksit_sayisi18 { get; set; }
		public int psz_valor_gunu18 { get; set; }
		public decimal psz_komisyon_orani18 { get; set; }
		public decimal psz_odul_katkisi_orani18 { get; set; }
		public decimal psz_erken_odeme_faiz_orani18 { get; set; }
		public decimal psz_diger_komisyon_orani18 { get; set; }
		public Byte psz_kart_sahip_tipi19 { get; set; }
		public int psz_taksit_sayisi19 { get; set; }
		public int psz_firmaya_odeme_taksit_sayisi19 { get; set; }
		public int psz_valor_gunu19 { get; set; }
		public decimal psz_komisyon_orani19 { get; set; }
		public decimal psz_odul_katkisi_orani19 { get; set; }
		public decimal psz_erken_odeme_faiz_orani19 { get; set; }
		public decimal psz_diger_komisyon_orani19 { get; set; }
		public Byte psz_kart_sahip_tipi20 { get; set; }
		public int psz_taksit_sayisi20 { get; set; }
		public int psz_firmaya_odeme_taksit_sayisi20 { get; set; }
		public int psz_valor_gunu20 { get; set; }
		public decimal psz_komisyon_orani20 { get; set; }
		public decimal psz_odul_katkisi_orani20 { get; set; }
		public decimal psz_erken_odeme_faiz_orani20 { get; set; }
		public decimal psz_diger_komisyon_orani20 { get; set; }
		public Byte psz_kart_sahip_tipi21 { get; set; }
		public int psz_taksit_sayisi21 { get; set; }
		public int psz_firmaya_odeme_taksit_sayisi21 { get; set; }
		public int psz_valor_gunu21 { get; set; }
		public decimal psz_komisyon_orani21 { get; set; }
		public decimal psz_odul_katkisi_orani21 { get; set; }
		public decimal psz_erken_odeme_faiz_orani21 { get; set; }
		public decimal psz_diger_komisyon_orani21 { get; set; }
		public Byte psz_kart_sahip_tipi22 { get; set; }
		public int psz_taksit_sayisi22 { get; set; }
		public int psz_firmaya_odeme_taksit_sayisi22 { get; set; }
		public int psz_valor_gunu22 { get; set; }
		public decimal psz_komisyon_orani22 { get; set; }
		public decimal psz_odul_katkisi_orani22 { get; set; }
		public decimal psz_erken_odeme_faiz_orani22 { get; set; }
		public decimal psz_diger_komisyon_orani22 { get; set; }
		public Byte psz_kart_sahip_tipi23 { get; set; }
		public int psz_taksit_sayisi23 { get; set; }
		public int psz_firmaya_odeme_taksit_sayisi23 { get; set; }
		public int psz_valor_gunu23 { get; set; }
		public decimal psz_komisyon_orani23 { get; set; }
		public decimal psz_odul_katkisi_orani23 { get; set; }
		public decimal psz_erken_odeme_faiz_orani23 { get; set; }
		public decimal psz_diger_komisyon_orani23 { get; set; }
		public Byte psz_kart_sahip_tipi24 { get; set; }
		public int psz_taksit_sayisi24 { get; set; }
		public int psz_firmaya_odeme_taksit_sayisi24 { get; set; }
		public int psz_valor_gunu24 { get; set; }
		public decimal psz_komisyon_orani24 { get; set; }
		public decimal psz_odul_katkisi_orani24 { get; set; }
		public decimal psz_erken_odeme_faiz_orani24 { get; set; }
		public decimal psz_diger_komisyon_orani24 { get; set; }
		public Byte psz_kart_sahip_tipi25 { get; set; }
		public int psz_taksit_sayisi25 { get; set; }
		public int psz_firmaya_odeme_taksit_sayisi25 { get; set; }
		public int psz_valor_gunu25 { get; set; }
		public decimal psz_komisyon_orani25 { get; set; }
		public decimal psz_odul_katkisi_orani25 { get; set; }
		public decimal psz_erken_odeme_faiz_orani25 { get; set; }
		public decimal psz_diger_komisyon_orani25 { get; set; }
		/// <summary>
		/// Group 26 is one of the 50. The copy loops treat each group's properties as separate
		/// names, so these values travel independently of the other groups.
		/// </summary>
		public Byte psz_kart_sahip_tipi26 { get; set; }
		public int psz_taksit_sayisi26 { get; set; }
		public int psz_firmaya_odeme_taksit_sayisi26 { get; set; }
		public int psz_valor_gunu26 { get; set; }
		public decimal psz_komisyon_orani26 { get; set; }
		public decimal psz_odul_katkisi_orani26 { get; set; }
		public decimal psz_erken_odeme_faiz_orani26 { get; set; }
		public decimal psz_diger_komisyon_orani26 { get; set; }
		public Byte psz_kart_sahip_tipi27 { get; set; }
		public int psz_taksit_sayisi27 { get; set; }
		public int psz_firmaya_odeme_taksit_sayisi27 { get; set; }
		public int psz_valor_gunu27 { get; set; }
		public decimal psz_komisyon_orani27 { get; set; }
		public decimal psz_odul_katkisi_orani27 { get; set; }
		public decimal psz_erken_odeme_faiz_orani27 { get; set; }
		public decimal psz_diger_komisyon_orani27 { get; set; }
		public Byte psz_kart_sahip_tipi28 { get; set; }
		public int psz_taksit_sayisi28 { get; set; }
		public int psz_firmaya_odeme_taksit_sayisi28 { get; set; }
		public int psz_valor_gunu28 { get; set; }
		public decimal psz_komisyon_orani28 { get; set; }
		public decimal psz_odul_katkisi_orani28 { get; set; }
		public decimal psz_erken_odeme_faiz_orani28 { get; set; }
		public decimal psz_diger_komisyon_orani28 { get; set; }
		public Byte psz_kart_sahip_tipi29 { get; set; }
		public int psz_taksit_sayisi29 { get; set; }
		public int psz_firmaya_odeme_taksit_sayisi29 { get; set; }
		public int psz_valor_gunu29 { get; set; }
		public decimal psz_komisyon_orani29 { get; set; }
		public decimal psz_odul_katkisi_orani29 { get; set; }
		public decimal psz_erken_odeme_faiz_orani29 { get; set; }
		public decimal psz_diger_komisyon_orani29 { get; set; }
		public Byte psz_kart_sahip_tipi30 { get; set; }
		public int psz_taksit_sayisi30 { get; set; }
		public int psz_firmaya_odeme_taksit_sayisi30 { get; set; }
		public int psz_valor_gunu30 { get; set; }
		public decimal psz_komisyon_orani30 { get; set; }
		public decimal psz_odul_katkisi_orani30 { get; set; }
		public decimal psz_erken_odeme_faiz_orani30 { get; set; }
		public decimal psz_diger_komisyon_orani30 { get; set; }
		public Byte psz_kart_sahip_tipi31 { get; set; }
		public int psz_taksit_sayisi31 { get; set; }
		public int psz_firmaya_odeme_taksit_sayisi31 { get; set; }
		public int psz_valor_gunu31 { get; set; }
		public decimal psz_komisyon_orani31 { get; set; }
		public decimal psz_odul_katkisi_orani31 { get; set; }
		public decimal psz_erken_odeme_faiz_orani31 { get; set; }
		public decimal psz_diger_komisyon_orani31 { get; set; }
		public Byte psz_kart_sahip_tipi32 { get; set; }
		public int psz_taksit_sayisi32 { get; set; }
		public int psz_firmaya_odeme_taksit_sayisi32 { get; set; }
		public int psz_valor_gunu32 { get; set; }
		public decimal psz_komisyon_orani32 { get; set; }
		public decimal psz_odul_katkisi_orani32 { get; set; }
		public decimal psz_erken_odeme_faiz_orani32 { get; set; }
		public decimal psz_diger_komisyon_orani32 { get; set; }
		public Byte psz_kart_sahip_tipi33 { get; set; }
		public int psz_taksit_sayisi33 { get; set; }
		public int psz_firmaya_odeme_taksit_sayisi33 { get; set; }
		public int psz_valor_gunu33 { get; set; }
		public decimal psz_komisyon_orani33 { get; set; }
		public decimal psz_odul_katkisi_orani33 { get; set; }
		public decimal psz_erken_odeme_faiz_orani33 { get; set; }
		public decimal psz_diger_komisyon_orani33 { get; set; }
		public Byte psz_kart_sahip_tipi34 { get; set; }
		public int psz_taksit_sayisi34 { get; set; }
		public int psz_firmaya_odeme_taksit_sayisi34 { get; set; }
		public int psz_valor_gunu34 { get; set; }
		public decimal psz_komisyon_orani34 { get; set; }
		public decimal psz_odul_katkisi_orani34 { get; set; }
		public decimal psz_erken_odeme_faiz_orani34 { get; set; }
		public decimal psz_diger_komisyon_orani34 { get; set; }
		public Byte psz_kart_sahip_tipi35 { get; set; }
		public int psz_taksit_sayisi35 { get; set; }
		public int psz_firmaya_odeme_taksit_sayisi35 { get; set; }
		public int psz_valor_gunu35 { get; set; }
		public decimal psz_komisyon_orani35 { get; set; }
		public decimal psz_odul_katkisi_orani35 { get; set; }
		public decimal psz_erken_odeme_faiz_orani35 { get; set; }
		public decimal psz_diger_komisyon_orani35 { get; set; }
		public Byte psz_kart_sahip_tipi36 { get; set; }
		public int psz_taksit_sayisi36 { get; set; }
		public int psz_firmaya_odeme_taksit_sayisi36 { get; set; }
		public int psz_valor_gunu36 { get; set; }
		public decimal psz_komisyon_orani36 { get; set; }
		public decimal psz_odul_katkisi_orani36 { get; set; }
		public decimal psz_erken_odeme_faiz_orani36 { get; set; }
		public decimal psz_diger_komisyon_orani36 { get; set; }
		public Byte psz_kart_sahip_tipi37 { get; set; }
		public int psz_taksit_sayisi37 { get; set; }
		public int psz_firmaya_odeme_taksit_sayisi37 { get; set; }
		public int psz_valor_gunu37 { get; set; }
		public decimal psz_komisyon_orani37 { get; set; }
		public decimal psz_odul_katkisi_orani37 { get; set; }
		public decimal psz_erken_odeme_faiz_orani37 { get; set; }
		public decimal psz_diger_komisyon_orani37 { get; set; }
		public Byte psz_kart_sahip_tipi38 { get; set; }
		public int psz_taksit_sayisi38 { get; set; }
		public int psz_firmaya_odeme_taksit_sayisi38 { get; set; }
		public int psz_valor_gunu38 { get; set; }
		public decimal psz_komisyon_orani38 { get; set; }
		public decimal psz_odul_katkisi_orani38 { get; set; }
		public decimal psz_erken_odeme_faiz_orani38 { get; set; }
		public decimal psz_diger_komisyon_orani38 { get; set; }
		public Byte psz_kart_sahip_tipi39 { get; set; }
		public int psz_taksit_sayisi39 { get; set; }
		public int psz_firmaya_odeme_taksit_sayisi39 { get; set; }
		public int psz_valor_gunu39 { get; set; }
		public decimal psz_komisyon_orani39 { get; set; }
		public decimal psz_odul_katkisi_orani39 { get; set; }
		public decimal psz_erken_odeme_faiz_orani39 { get; set; }
		public decimal psz_diger_komisyon_orani39 { get; set; }
		public Byte psz_kart_sahip_tipi40 { get; set; }
		public int psz_taksit_sayisi40 { get; set; }
		public int psz_firmaya_odeme_taksit_sayisi40 { get; set; }
		public int psz_valor_gunu40 { get; set; }
		public decimal psz_komisyon_orani40 { get; set; }
		public decimal psz_odul_katkisi_orani40 { get; set; }
		public decimal psz_erken_odeme_faiz_orani40 { get; set; }
		public decimal psz_diger_komisyon_orani40 { get; set; }
		public Byte psz_kart_sahip_tipi41 { get; set; }
		public int psz_taksit_sayisi41 { get; set; }
		public int psz_firmaya_odeme_taksit_sayisi41 { get; set; }
		public int psz_valor_gunu41 { get; set; }
		public decimal psz_komisyon_orani41 { get; set; }
		public decimal psz_odul_katkisi_orani41 { get; set; }
		public decimal psz_erken_odeme_faiz_orani41 { get; set; }
		public decimal psz_diger_komisyon_orani41 { get; set; }
		public Byte psz_kart_sahip_tipi42 { get; set; }
		public int psz_taksit_sayisi42 { get; set; }
		public int psz_firmaya_odeme_taksit_sayisi42 { get; set; }
		public int psz_valor_gunu42 { get; set; }
		public decimal psz_komisyon_orani42 { get; set; }
		public decimal psz_odul_katkisi_orani42 { get; set; }
		public decimal psz_erken_odeme_faiz_orani42 { get; set; }
		public decimal psz_diger_komisyon_orani42 { get; set; }
		public Byte psz_kart_sahip_tipi43 { get; set; }
		public int psz_taksit_sayisi43 { get; set; }
		public int psz_firmaya_odeme_taksit_sayisi43 { get; set; }
		public int psz_valor_gunu43 { get; set; }
		public decimal psz_komisyon_orani43 { get; set; }
		public decimal psz_odul_katkisi_orani43 { get; set; }
		public decimal psz_erken_odeme_faiz_orani43 { get; set; }
		public decimal psz_diger_komisyon_orani43 { get; set; }
		public Byte psz_kart_sahip_tipi44 { get; set; }
		public int psz_taksit_sayisi44 { get; set; }
		public int psz_firmaya_odeme_taksit_sayisi44 { get; set; }
		public int psz_valor_gunu44 { get; set; }
		public decimal psz_komisyon_orani44 { get; set; }
		public decimal psz_odul_katkisi_orani44 { get; set; }
		public decimal psz_erken_odeme_faiz_orani44 { get; set; }
		public decimal psz_diger_komisyon_orani44 { get; set; }
		public Byte psz_kart_sahip_tipi45 { get; set; }
		public int psz_taksit_sayisi45 { get; set; }
		public int psz_firmaya_odeme_taksit_sayisi45 { get; set; }
		public int psz_valor_gunu45 { get; set; }
		public decimal psz_komisyon_orani45 { get; set; }
		public decimal psz_odul_katkisi_orani45 { get; set; }
		public decimal psz_erken_odeme_faiz_orani45 { get; set; }
		public decimal psz_diger_komisyon_orani45 { get; set; }
		public Byte psz_kart_sahip_tipi46 { get; set; }
		public int psz_taksit_sayisi46 { get; set; }
		public int psz_firmaya_odeme_taksit_sayisi46 { get; set; }
		public int psz_valor_gunu46 { get; set; }
		public decimal psz_komisyon_orani46 { get; set; }
		public decimal psz_odul_katkisi_orani46 { get; set; }
		public decimal psz_erken_odeme_faiz_orani46 { get; set; }
		public decimal psz_diger_komisyon_orani46 { get; set; }
		public Byte psz_kart_sahip_tipi47 { get; set; }
		public int psz_taksit_sayisi47 { get; set; }
		public int psz_firmaya_odeme_taksit_sayisi47 { get; set; }
		public int psz_valor_gunu47 { get; set; }
		public decimal psz_komisyon_orani47 { get; set; }
		public decimal psz_odul_katkisi_orani47 { get; set; }
		public decimal psz_erken_odeme_faiz_orani47 { get; set; }
		public decimal psz_diger_komisyon_orani47 { get; set; }
		public Byte psz_kart_sahip_tipi48 { get; set; }
		public int psz_taksit_sayisi48 { get; set; }
		public int psz_firmaya_odeme_taksit_sayisi48 { get; set; }
		public int psz_valor_gunu48 { get; set; }
		public decimal psz_komisyon_orani48 { get; set; }
		public decimal psz_odul_katkisi_orani48 { get; set; }
		public decimal psz_erken_odeme_faiz_orani48 { get; set; }
		public decimal psz_diger_komisyon_orani48 { get; set; }
		public Byte psz_kart_sahip_tipi49 { get; set; }
		public int psz_taksit_sayisi49 { get; set; }
		public int psz_firmaya_odeme_taksit_sayisi49 { get; set; }
		public int psz_valor_gunu49 { get; set; }
		public decimal psz_komisyon_orani49 { get; set; }
		public decimal psz_odul_katkisi_orani49 { get; set; }
		public decimal psz_erken_odeme_faiz_orani49 { get; set; }
		public decimal psz_diger_komisyon_orani49 { get; set; }
		/// <summary>
		/// The last numbered group. No group 51 or higher exists here, so a version class exposing
		/// one would make the copy loops throw when they look it up on this class.
		/// </summary>
		public Byte psz_kart_sahip_tipi50 { get; set; }
		public int psz_taksit_sayisi50 { get; set; }
		public int psz_firmaya_odeme_taksit_sayisi50 { get; set; }
		public int psz_valor_gunu50 { get; set; }
		public decimal psz_komisyon_orani50 { get; set; }
		public decimal psz_odul_katkisi_orani50 { get; set; }
		public decimal psz_erken_odeme_faiz_orani50 { get; set; }
		public decimal psz_diger_komisyon_orani50 { get; set; }
		/// <summary>
		/// These three Byte properties follow the numbered groups, are reset to 0 by Temizle, and
		/// are copied by name like the rest.
		/// </summary>
		public Byte psz_taksit_valor_durumu { get; set; }
		public Byte psz_servis_komisyon_kesinti_durumu { get; set; }
		public Byte psz_odul_katkisi_kesinti_durumu { get; set; }
		/// <summary>
		/// Insert copies values only outward to the version object, so it does not change this
		/// property on this object, even in the V14 and V15 paths that call UpdateRecNo. To see the
		/// stored value, read the record back.
		/// </summary>
		public int psz_RECno { get; set; }
		/// <summary>
		/// Like psz_RECno, this int is zero after Temizle and is written to this object only by a
		/// ReadData whose version call succeeds.
		/// </summary>
		public int psz_RECid_DBCno { get; set; }
		public int psz_RECid_RECno { get; set; }

        /// <summary>
        /// Resets every public property to a default chosen by its type: "" for strings, zero
        /// converted to the property's own type for the listed numeric types,
        /// Tools.bostarih(DateTime.Now) for DateTime, Guid.Empty, and false for bool. The
        /// constructor and all three ReadData overloads call it, so the object never keeps values
        /// of an earlier record once a read starts.
        /// </summary>
        public void Temizle()
        {
            // GetProperties returns the public properties, 436 here, so a property added later is
            // reset with no edit to this method as long as its type matches a branch below.
            System.Reflection.PropertyInfo[] PI = this.GetType().GetProperties();

            for (int I = 0, loopTo = PI.Length - 1; I <= loopTo; I++)
            {
                // The name is used to fetch the property again through GetType().GetProperty.
                // Names are unique within the class, so this finds the same property as PI[I].
                var property = PI[I].Name.ToString();
                // Convert.ChangeType("", typeof(string)) returns the empty string, so string
                // properties end as "" rather than null. The branch below handles each numeric
                // type in its list by converting int 0, giving (byte)0 for Byte and 0m for
                // decimal.
                if (PI[I].PropertyType == typeof(string))
                    this.GetType().GetProperty(property).SetValue(this, Convert.ChangeType("", PI[I].PropertyType), null);
                else if (PI[I].PropertyType == typeof(short) | PI[I].PropertyType == typeof(int) | PI[I].PropertyType == typeof(long) | PI[I].PropertyType == typeof(long) | PI[I].PropertyType == typeof(float) | PI[I].PropertyType == typeof(decimal) | PI[I].PropertyType == typeof(int) | PI[I].PropertyType == typeof(long) | PI[I].PropertyType == typeof(short) | PI[I].PropertyType == typeof(byte) | PI[I].PropertyType == typeof(decimal) | PI[I].PropertyType == typeof(float))
                    this.GetType().GetProperty(property).SetValue(this, Convert.ChangeType(0, PI[I].PropertyType), null);
                else if (PI[I].PropertyType == typeof(DateTime))
                {
                    // Tools.bostarih receives the current time, and its result is stored in every
                    // DateTime property. ChangeType returns a DateTime unchanged when the target
                    // is DateTime.
                    this.GetType().GetProperty(property).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), PI[I].PropertyType), null);
                }
                else if (PI[I].PropertyType == typeof(Guid))
                {
                    // Guid.Empty is stored directly. ChangeType returns it as is because the
                    // value's type already equals the target type.
                    this.GetType().GetProperty(property).SetValue(this, Convert.ChangeType(Guid.Empty, PI[I].PropertyType), null);
                }
                else if (PI[I].PropertyType == typeof(bool))
                {
                    // Boolean properties are cleared to false, which the copy loops later pass
                    // through unchanged.
                    this.GetType().GetProperty(property).SetValue(this, Convert.ChangeType(false, PI[I].PropertyType), null);
                }
                else if (PI[I].PropertyType == typeof(char))
                {
                    // No property of this class is a char, so this branch is not reached for this
                    // class.
                    this.GetType().GetProperty(property).SetValue(this, Convert.ChangeType("", PI[I].PropertyType), null);
                }
                else if (PI[I].PropertyType.IsEnum)
                {
                    // Enum.Parse accepts the numeric string "0" and yields the value 0 of the
                    // enum, whether or not a named member has that value. No property of this
                    // class is an enum.
                    var newValue = Enum.Parse(PI[I].PropertyType, "0");
                    // Parse already returns the enum type, so ChangeType here leaves it as that
                    // enum.
                    this.GetType().GetProperty(property).SetValue(this, Convert.ChangeType(newValue, PI[I].PropertyType), null);
                }
                else
                {
                    // Every property type in this class (string, int, Byte, decimal, DateTime,
                    // Guid, bool) is handled above, so this fallback does not run for this class.
                    this.GetType().GetProperty(property).SetValue(this, Convert.ChangeType(null, PI[I].PropertyType), null);
                }
            }
        }

        /// <summary>
        /// Inserts this record through the class for the session's ERP version. Each case creates a
        /// version object, copies this object's values onto it and calls its Insert. V14 and V15
        /// then call UpdateRecNo with the integer Tools.Tamsayi makes from the insert's Sonuc, and
        /// that call's result becomes the return value. V16 and V17 return the insert result
        /// directly. The method opens no connection or transaction of its own; it only hands km on.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, Oturum oturum)
        {
            // If the version matches none of the four cases, the switch has no default branch, so
            // this object is returned as constructed and no database call is made.
            DefaultReturn returnObj = new DefaultReturn();
            try
            {
                // The version is read from the session chain. A null anywhere along
                // oturum.session.erp throws inside the try and comes back as a failed result with
                // code Catch_.
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.MikroV14:
                        { 
                            // A new version object per call means nothing carries over between
                            // inserts. Its values come only from its own constructor and the copy
                            // loop below.
                            WelmeVia.MIKRO.V14.V14_POS_SOZLESME_TANIMLARI MikroV14PosSozlesmeTanimlari = new WelmeVia.MIKRO.V14.V14_POS_SOZLESME_TANIMLARI();

                            // The loop walks the version class's properties, not this class's, so
                            // the version class decides which values are sent. For example,
                            // psz_komisyon_orani1 = 1.5m here is looked up by that name and set to
                            // 1.5m on the V14 object.
                            foreach (System.Reflection.PropertyInfo Prop in MikroV14PosSozlesmeTanimlari.GetType().GetProperties())
                            {
                                var propertyName = Prop.Name;
                                // GetProperty returns null when this class has no property of that
                                // name. GetValue then throws NullReferenceException, which the
                                // catch reports, and no insert is attempted.
                                var value = this.GetType().GetProperty(propertyName).GetValue(this, null);
                                // ChangeType converts into the version property's type. A null
                                // value into a value-type target throws InvalidCastException, a
                                // Guid passes only into a Guid, and a conversion out of range
                                // throws OverflowException.
                                MikroV14PosSozlesmeTanimlari.GetType().GetProperty(propertyName).SetValue(MikroV14PosSozlesmeTanimlari, Convert.ChangeType(value, Prop.PropertyType), null);
                            }

                            // The version Insert receives the same km and oturum. Its
                            // DefaultReturn replaces the local one, so its Basarili, Sonuc and
                            // Hatakodu are what the caller sees unless the next step runs.
                            returnObj = MikroV14PosSozlesmeTanimlari.Insert(km, oturum);

                            // A failed insert is returned at once, and UpdateRecNo is skipped, so
                            // the caller gets the insert's own error.
                            if (returnObj.Basarili == false)
                            { return returnObj; }
                            else
                            {
                                // The insert's Sonuc is turned into an integer by Tools.Tamsayi
                                // and passed to UpdateRecNo. The result of UpdateRecNo overwrites
                                // the successful insert result, so a failure here is reported as
                                // the outcome of the whole Insert even though the row was
                                // inserted.
                                returnObj = MikroV14PosSozlesmeTanimlari.UpdateRecNo(km, Tools.Tamsayi(returnObj.Sonuc));
                            }
                            break;
                        }

                    // The V15 case follows the V14 steps exactly: copy by name, Insert, then
                    // UpdateRecNo on success.
                    case ErpVersions.MikroV15:
                        { 
                            WelmeVia.MIKRO.V15.V15_POS_SOZLESME_TANIMLARI MikroV15PosSozlesmeTanimlari = new WelmeVia.MIKRO.V15.V15_POS_SOZLESME_TANIMLARI();
                            foreach (System.Reflection.PropertyInfo Prop in MikroV15PosSozlesmeTanimlari.GetType().GetProperties())
                            {
                                var propertyName = Prop.Name;
                                var value = this.GetType().GetProperty(propertyName).GetValue(this, null);
                                MikroV15PosSozlesmeTanimlari.GetType().GetProperty(propertyName).SetValue(MikroV15PosSozlesmeTanimlari, Convert.ChangeType(value, Prop.PropertyType), null);
                            }
                            returnObj = MikroV15PosSozlesmeTanimlari.Insert(km, oturum);
                            if (returnObj.Basarili == false)
                            { return returnObj; }
                            else
                            {
                                returnObj = MikroV15PosSozlesmeTanimlari.UpdateRecNo(km, Tools.Tamsayi(returnObj.Sonuc));
                            }
                            break;
                        }

                    // The V16 case copies the same way as V14 and V15 but has no UpdateRecNo step.
                    case ErpVersions.MikroV16:
                        { 
                            WelmeVia.MIKRO.V16.V16_POS_SOZLESME_TANIMLARI MikroV16PosSozlesmeTanimlari = new WelmeVia.MIKRO.V16.V16_POS_SOZLESME_TANIMLARI();

                            foreach (System.Reflection.PropertyInfo Prop in MikroV16PosSozlesmeTanimlari.GetType().GetProperties())
                            {
                                var propertyName = Prop.Name;
                                var value = this.GetType().GetProperty(propertyName).GetValue(this, null);
                                MikroV16PosSozlesmeTanimlari.GetType().GetProperty(propertyName).SetValue(MikroV16PosSozlesmeTanimlari, Convert.ChangeType(value, Prop.PropertyType), null);
                            }

                            // The V16 insert result is returned unchanged, with no call that uses
                            // its Sonuc.
                            returnObj = MikroV16PosSozlesmeTanimlari.Insert(km, oturum);
                            break;
                        }

                    // The V17 case repeats the V16 steps, with the copy, then a single Insert call
                    // and no follow-up.
                    case ErpVersions.MikroV17:
                        { 
                            WelmeVia.MIKRO.V17.V17_POS_SOZLESME_TANIMLARI MikroV17PsozlesmeTanimlari = new WelmeVia.MIKRO.V17.V17_POS_SOZLESME_TANIMLARI();

                            foreach (System.Reflection.PropertyInfo Prop in MikroV17PsozlesmeTanimlari.GetType().GetProperties())
                            {
                                var propertyName = Prop.Name;
                                var value = this.GetType().GetProperty(propertyName).GetValue(this, null);
                                MikroV17PsozlesmeTanimlari.GetType().GetProperty(propertyName).SetValue(MikroV17PsozlesmeTanimlari, Convert.ChangeType(value, Prop.PropertyType), null);
                            }

                            // The V17 insert result is returned as is.
                            returnObj = MikroV17PsozlesmeTanimlari.Insert(km, oturum);
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // An exception can be raised after returnObj was replaced by a version call's
                // result, for example in UpdateRecNo. In that case the flags below are written
                // onto that returned object.
                returnObj.Basarili = false;
                // ex.ToString() stores the exception type, message and stack trace, not only the
                // message.
                returnObj.Sonuc = ex.ToString();
                // Insert, Update and Delete mark caught exceptions with Catch_, while the ReadData
                // overloads use Hata. Code that branches on Hatakodu must allow for both.
                returnObj.Hatakodu = DefaultReturn.Hatakodlari.Catch_;
            }
            // The caller receives a failed result whenever an exception occurs inside the switch,
            // so failures show up in Basarili rather than as thrown exceptions.
            return returnObj;
        }

        /// <summary>
        /// Updates the record through the class for the session's version. Each case copies this
        /// object onto a fresh version object by property name and returns that object's Update
        /// result, with no follow-up call in any version. Which row changes depends on the copied
        /// values and the version class's Update.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            // This object is returned untouched when the session version matches no case.
            DefaultReturn returnObj = new DefaultReturn();

            try
            {
                // The version comes from the session, as in Insert. A null in that chain ends in
                // the catch with code Catch_.
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.MikroV14:
                        { 
                            WelmeVia.MIKRO.V14.V14_POS_SOZLESME_TANIMLARI MikroV14PosSozlesmeTanimlari = new WelmeVia.MIKRO.V14.V14_POS_SOZLESME_TANIMLARI();

                            foreach (System.Reflection.PropertyInfo Prop in MikroV14PosSozlesmeTanimlari.GetType().GetProperties())
                            {
                                var propertyName = Prop.Name;
                                var value = this.GetType().GetProperty(propertyName).GetValue(this, null);
                                MikroV14PosSozlesmeTanimlari.GetType().GetProperty(propertyName).SetValue(MikroV14PosSozlesmeTanimlari, Convert.ChangeType(value, Prop.PropertyType), null);
                            }

                            // The V14 Update gets km and oturum unchanged, and its result is
                            // returned directly.
                            returnObj = MikroV14PosSozlesmeTanimlari.Update(km, oturum);
                            break;
                        }

                    case ErpVersions.MikroV15:
                        { 
                            WelmeVia.MIKRO.V15.V15_POS_SOZLESME_TANIMLARI MikroV15PosSozlesmeTanimlari = new WelmeVia.MIKRO.V15.V15_POS_SOZLESME_TANIMLARI();
                            foreach (System.Reflection.PropertyInfo Prop in MikroV15PosSozlesmeTanimlari.GetType().GetProperties())
                            {
                                var propertyName = Prop.Name;
                                var value = this.GetType().GetProperty(propertyName).GetValue(this, null);
                                MikroV15PosSozlesmeTanimlari.GetType().GetProperty(propertyName).SetValue(MikroV15PosSozlesmeTanimlari, Convert.ChangeType(value, Prop.PropertyType), null);
                            }
                            // V15 follows the same steps as V14, with a by-name copy and then
                            // Update.
                            returnObj = MikroV15PosSozlesmeTanimlari.Update(km, oturum);
                            break;
                        }

                    case ErpVersions.MikroV16:
                        { 
                            WelmeVia.MIKRO.V16.V16_POS_SOZLESME_TANIMLARI MikroV16PosSozlesmeTanimlari = new WelmeVia.MIKRO.V16.V16_POS_SOZLESME_TANIMLARI();

                            foreach (System.Reflection.PropertyInfo Prop in MikroV16PosSozlesmeTanimlari.GetType().GetProperties())
                            {
                                var propertyName = Prop.Name;
                                var value = this.GetType().GetProperty(propertyName).GetValue(this, null);
                                MikroV16PosSozlesmeTanimlari.GetType().GetProperty(propertyName).SetValue(MikroV16PosSozlesmeTanimlari, Convert.ChangeType(value, Prop.PropertyType), null);
                            }

                            // For V16, as in the other cases, a name on the version class that is
                            // missing here throws during the copy before Update is called.
                            returnObj = MikroV16PosSozlesmeTanimlari.Update(km, oturum);
                            break;
                        }

                    case ErpVersions.MikroV17:
                        { 
                            WelmeVia.MIKRO.V17.V17_POS_SOZLESME_TANIMLARI MikroV17PosSozlesmeTanimlari = new WelmeVia.MIKRO.V17.V17_POS_SOZLESME_TANIMLARI();

                            foreach (System.Reflection.PropertyInfo Prop in MikroV17PosSozlesmeTanimlari.GetType().GetProperties())
                            {
                                var propertyName = Prop.Name;
                                var value = this.GetType().GetProperty(propertyName).GetValue(this, null);
                                MikroV17PosSozlesmeTanimlari.GetType().GetProperty(propertyName).SetValue(MikroV17PosSozlesmeTanimlari, Convert.ChangeType(value, Prop.PropertyType), null);
                            }

                            // The V17 Update result is returned without further calls.
                            returnObj = MikroV17PosSozlesmeTanimlari.Update(km, oturum);
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // The object being marked failed may be one a version Update already returned, if
                // the exception came after that assignment.
                returnObj.Basarili = false;
                returnObj.Sonuc = ex.ToString();
                returnObj.Hatakodu = DefaultReturn.Hatakodlari.Catch_;
            }
            // As in Insert, the result is the version call's return or a failed one from the
            // catch.
            return returnObj;
        }

        /// <summary>
        /// Deletes through the version class named by V, which the caller supplies instead of a
        /// session. The whole object is copied onto the version object first. Delete receives only
        /// km, so everything it needs beyond km comes from the copied property values.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            DefaultReturn returnObj = new DefaultReturn();

            try
            {
                // A V outside MikroV14 to MikroV17 runs no case, and the caller gets this object
                // unchanged.
                switch (V)
                {
                    case ErpVersions.MikroV14:
                        { 
                            WelmeVia.MIKRO.V14.V14_POS_SOZLESME_TANIMLARI MikroV14PosSozlesmeTanimlari = new WelmeVia.MIKRO.V14.V14_POS_SOZLESME_TANIMLARI();

                            foreach (System.Reflection.PropertyInfo Prop in MikroV14PosSozlesmeTanimlari.GetType().GetProperties())
                            {
                                var propertyName = Prop.Name;
                                var value = this.GetType().GetProperty(propertyName).GetValue(this, null);
                                MikroV14PosSozlesmeTanimlari.GetType().GetProperty(propertyName).SetValue(MikroV14PosSozlesmeTanimlari, Convert.ChangeType(value, Prop.PropertyType), null);
                            }

                            // The V14 Delete result is returned as is. This object's own
                            // properties are not changed by a delete.
                            returnObj = MikroV14PosSozlesmeTanimlari.Delete(km);

                            break;
                        }

                    case ErpVersions.MikroV15:
                        { 
                            WelmeVia.MIKRO.V15.V15_POS_SOZLESME_TANIMLARI MikroV15PosSozlesmeTanimlari = new WelmeVia.MIKRO.V15.V15_POS_SOZLESME_TANIMLARI();
                            foreach (System.Reflection.PropertyInfo Prop in MikroV15PosSozlesmeTanimlari.GetType().GetProperties())
                            {
                                var propertyName = Prop.Name;
                                var value = this.GetType().GetProperty(propertyName).GetValue(this, null);
                                MikroV15PosSozlesmeTanimlari.GetType().GetProperty(propertyName).SetValue(MikroV15PosSozlesmeTanimlari, Convert.ChangeType(value, Prop.PropertyType), null);
                            }
                            // V15 uses the same copy-then-Delete steps as V14.
                            returnObj = MikroV15PosSozlesmeTanimlari.Delete(km);
                            break;
                        }

                    case ErpVersions.MikroV16:
                        { 
                            WelmeVia.MIKRO.V16.V16_POS_SOZLESME_TANIMLARI MikroV16PosSozlesmeTanimlari = new WelmeVia.MIKRO.V16.V16_POS_SOZLESME_TANIMLARI();

                            foreach (System.Reflection.PropertyInfo Prop in MikroV16PosSozlesmeTanimlari.GetType().GetProperties())
                            {
                                var propertyName = Prop.Name;
                                var value = this.GetType().GetProperty(propertyName).GetValue(this, null);
                                MikroV16PosSozlesmeTanimlari.GetType().GetProperty(propertyName).SetValue(MikroV16PosSozlesmeTanimlari, Convert.ChangeType(value, Prop.PropertyType), null);
                            }

                            // For V16, the full property copy runs even though only Delete(km)
                            // follows, so any conversion failure stops the delete.
                            returnObj = MikroV16PosSozlesmeTanimlari.Delete(km);
                            break;
                        }

                    case ErpVersions.MikroV17:
                        { 
                            WelmeVia.MIKRO.V17.V17_POS_SOZLESME_TANIMLARI MikroV17PosSozlesmeTanimlari = new WelmeVia.MIKRO.V17.V17_POS_SOZLESME_TANIMLARI();
                            foreach (System.Reflection.PropertyInfo Prop in MikroV17PosSozlesmeTanimlari.GetType().GetProperties())
                            {
                                var propertyName = Prop.Name;
                                var value = this.GetType().GetProperty(propertyName).GetValue(this, null);
                                MikroV17PosSozlesmeTanimlari.GetType().GetProperty(propertyName).SetValue(MikroV17PosSozlesmeTanimlari, Convert.ChangeType(value, Prop.PropertyType), null);
                            }

                            // The V17 Delete result is returned directly.
                            returnObj = MikroV17PosSozlesmeTanimlari.Delete(km);
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // Delete, like the other write paths, uses Catch_ for caught exceptions.
                returnObj.Basarili = false;
                returnObj.Sonuc = ex.ToString();
                returnObj.Hatakodu = DefaultReturn.Hatakodlari.Catch_;
            }
            // Either the version Delete result or the failed object from the catch is returned.
            return returnObj;
        }

        /// <summary>
        /// Loads a record into this object from the version class named by V. It resets first, lets
        /// the version object's ReadData(km) fill that object, and on success copies each of its
        /// properties back here by name. Which record is read is decided by the version class from
        /// km.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            DefaultReturn returnObj = new DefaultReturn();
            // The reset runs before the try and before the version check. An unmatched V or a
            // failed read therefore leaves this object in its reset state, not holding old values.
            this.Temizle();

            try
            {
                // An unmatched V returns the object as constructed with the properties just reset.
                switch (V)
                {
                    case ErpVersions.MikroV14:
                        { 
                            WelmeVia.MIKRO.V14.V14_POS_SOZLESME_TANIMLARI MikroV14PosSozlesmeTanimlari = new WelmeVia.MIKRO.V14.V14_POS_SOZLESME_TANIMLARI();
                            // The version object is filled by its own ReadData. Its DefaultReturn
                            // becomes this method's result unless the copy below throws.
                            returnObj = MikroV14PosSozlesmeTanimlari.ReadData(km);
                            // The values are copied back only on success. On failure, this object
                            // keeps the Temizle values and the caller gets the version's failure
                            // result.
                            if (returnObj.Basarili == true)
                            {
                                // The loop walks the version class's properties. Properties of
                                // this class absent there keep their reset values, and a version
                                // property missing here makes GetProperty return null and the copy
                                // throw.
                                foreach (System.Reflection.PropertyInfo Prop in MikroV14PosSozlesmeTanimlari.GetType().GetProperties())
                                {
                                    var propertyName = Prop.Name;
                                    // This is the reverse of the write copy: the source is now the
                                    // version object, and the target type is this class's property
                                    // type.
                                    var value = MikroV14PosSozlesmeTanimlari.GetType().GetProperty(propertyName).GetValue(MikroV14PosSozlesmeTanimlari, null);
                                    // A null returned for a value-type property here makes
                                    // ChangeType throw InvalidCastException. The catch then marks
                                    // the successful read as failed with code Hata, and properties
                                    // already copied stay set.
                                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(value, Prop.PropertyType), null);
                                }
                            }

                            break;
                        }

                    case ErpVersions.MikroV15:
                        { 
                            WelmeVia.MIKRO.V15.V15_POS_SOZLESME_TANIMLARI MikroV15PosSozlesmeTanimlari = new WelmeVia.MIKRO.V15.V15_POS_SOZLESME_TANIMLARI();
                            // The V15 read follows the V14 steps of reset, read, then copy back on
                            // success.
                            returnObj = MikroV15PosSozlesmeTanimlari.ReadData(km);
                            if (returnObj.Basarili == true)
                            {
                                foreach (System.Reflection.PropertyInfo Prop in MikroV15PosSozlesmeTanimlari.GetType().GetProperties())
                                {
                                    var propertyName = Prop.Name;
                                    var value = MikroV15PosSozlesmeTanimlari.GetType().GetProperty(propertyName).GetValue(MikroV15PosSozlesmeTanimlari, null);
                                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(value, Prop.PropertyType), null);
                                }
                            }

                            break;
                        }

                    case ErpVersions.MikroV16:
                        { 
                            WelmeVia.MIKRO.V16.V16_POS_SOZLESME_TANIMLARI MikroV16PosSozlesmeTanimlari = new WelmeVia.MIKRO.V16.V16_POS_SOZLESME_TANIMLARI();
                            // V16 behaves the same way: the copy back happens only when Basarili
                            // is true.
                            returnObj = MikroV16PosSozlesmeTanimlari.ReadData(km);
                            if (returnObj.Basarili == true)
                            {
                                foreach (System.Reflection.PropertyInfo Prop in MikroV16PosSozlesmeTanimlari.GetType().GetProperties())
                                {
                                    var propertyName = Prop.Name;
                                    var value = MikroV16PosSozlesmeTanimlari.GetType().GetProperty(propertyName).GetValue(MikroV16PosSozlesmeTanimlari, null);
                                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(value, Prop.PropertyType), null);
                                }
                            }

                            break;
                        }

                    case ErpVersions.MikroV17:
                        { 
                            WelmeVia.MIKRO.V17.V17_POS_SOZLESME_TANIMLARI MikroV17PosSozlesmeTanimlari = new WelmeVia.MIKRO.V17.V17_POS_SOZLESME_TANIMLARI();
                            // For V17, the read and conditional copy back mirror the other
                            // versions.
                            returnObj = MikroV17PosSozlesmeTanimlari.ReadData(km);
                            if (returnObj.Basarili == true)
                            {
                                foreach (System.Reflection.PropertyInfo Prop in MikroV17PosSozlesmeTanimlari.GetType().GetProperties())
                                {
                                    var propertyName = Prop.Name;
                                    var value = MikroV17PosSozlesmeTanimlari.GetType().GetProperty(propertyName).GetValue(MikroV17PosSozlesmeTanimlari, null);
                                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(value, Prop.PropertyType), null);
                                }
                            }

                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // When a read succeeded but the copy back failed, the version's returned object is
                // the one marked failed here.
                returnObj.Basarili = false;
                returnObj.Sonuc = ex.ToString();
                // Read failures use Hata, unlike the Catch_ code of Insert, Update and Delete.
                returnObj.Hatakodu = DefaultReturn.Hatakodlari.Hata;
            }
            // On success this object holds the record's values and the result is the version
            // read's result.
            return returnObj;
        }

        /// <summary>
        /// Works like ReadData(km, V), but passes recno unchanged to the version class's
        /// ReadData(km, recno). Its type and meaning are left to that class, since this method does
        /// no conversion or check on it.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V, object recno)
        {
            DefaultReturn returnObj = new DefaultReturn();
            // The reset happens first here as well, so a failed lookup by recno leaves only
            // default values.
            this.Temizle();

            try
            {
                switch (V)
                {
                    case ErpVersions.MikroV14:
                        { 
                            WelmeVia.MIKRO.V14.V14_POS_SOZLESME_TANIMLARI MikroV14PosSozlesmeTanimlari = new WelmeVia.MIKRO.V14.V14_POS_SOZLESME_TANIMLARI();
                            // recno is passed straight through as an object. A value the version
                            // class rejects comes back as a failed result or as an exception
                            // caught below.
                            returnObj = MikroV14PosSozlesmeTanimlari.ReadData(km, recno);
                            if (returnObj.Basarili == true)
                            {
                                foreach (System.Reflection.PropertyInfo Prop in MikroV14PosSozlesmeTanimlari.GetType().GetProperties())
                                {
                                    var propertyName = Prop.Name;
                                    var value = MikroV14PosSozlesmeTanimlari.GetType().GetProperty(propertyName).GetValue(MikroV14PosSozlesmeTanimlari, null);
                                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(value, Prop.PropertyType), null);
                                }
                            }

                            break;
                        }

                    case ErpVersions.MikroV15:
                        { 
                            WelmeVia.MIKRO.V15.V15_POS_SOZLESME_TANIMLARI MikroV15PosSozlesmeTanimlari = new WelmeVia.MIKRO.V15.V15_POS_SOZLESME_TANIMLARI();
                            // The V15 lookup by recno takes the same path, with a copy back only
                            // on success.
                            returnObj = MikroV15PosSozlesmeTanimlari.ReadData(km, recno);
                            if (returnObj.Basarili == true)
                            {
                                foreach (System.Reflection.PropertyInfo Prop in MikroV15PosSozlesmeTanimlari.GetType().GetProperties())
                                {
                                    var propertyName = Prop.Name;
                                    var value = MikroV15PosSozlesmeTanimlari.GetType().GetProperty(propertyName).GetValue(MikroV15PosSozlesmeTanimlari, null);
                                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(value, Prop.PropertyType), null);
                                }
                            }

                            break;
                        }

                    case ErpVersions.MikroV16:
                        { 
                            WelmeVia.MIKRO.V16.V16_POS_SOZLESME_TANIMLARI MikroV16PosSozlesmeTanimlari = new WelmeVia.MIKRO.V16.V16_POS_SOZLESME_TANIMLARI();
                            // The V16 lookup by recno uses the same conditional copy back.
                            returnObj = MikroV16PosSozlesmeTanimlari.ReadData(km, recno);
                            if (returnObj.Basarili == true)
                            {
                                foreach (System.Reflection.PropertyInfo Prop in MikroV16PosSozlesmeTanimlari.GetType().GetProperties())
                                {
                                    var propertyName = Prop.Name;
                                    var value = MikroV16PosSozlesmeTanimlari.GetType().GetProperty(propertyName).GetValue(MikroV16PosSozlesmeTanimlari, null);
                                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(value, Prop.PropertyType), null);
                                }
                            }

                            break;
                        }

                    case ErpVersions.MikroV17:
                        { 
                            WelmeVia.MIKRO.V17.V17_POS_SOZLESME_TANIMLARI MikroV17PosSozlesmeTanimlari = new WelmeVia.MIKRO.V17.V17_POS_SOZLESME_TANIMLARI();
                            // The V17 lookup by recno follows the same steps as the other
                            // versions.
                            returnObj = MikroV17PosSozlesmeTanimlari.ReadData(km, recno);
                            if (returnObj.Basarili == true)
                            {
                                foreach (System.Reflection.PropertyInfo Prop in MikroV17PosSozlesmeTanimlari.GetType().GetProperties())
                                {
                                    var propertyName = Prop.Name;
                                    var value = MikroV17PosSozlesmeTanimlari.GetType().GetProperty(propertyName).GetValue(MikroV17PosSozlesmeTanimlari, null);
                                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(value, Prop.PropertyType), null);
                                }
                            }

                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                returnObj.Basarili = false;
                returnObj.Sonuc = ex.ToString();
                // Exceptions from this overload are also coded Hata.
                returnObj.Hatakodu = DefaultReturn.Hatakodlari.Hata;
            }
            // This object holds either the read values or its reset state, depending on the
            // outcome.
            return returnObj;
        }

        /// <summary>
        /// In this overload the lookup value deger comes before the version V, unlike the recno
        /// overload. deger and okumaTipi are handed together to the version class's ReadData, which
        /// decides how okumaTipi selects the record.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, object deger, TeldaRia.enumarations.ErpVersions V, TeldaRia.enumarations.okumaTipi okumaTipi)
        {
            DefaultReturn returnObj = new DefaultReturn();
            // The reset runs before any lookup, matching the other two read overloads.
            this.Temizle();

            try
            {
                switch (V)
                {
                    case ErpVersions.MikroV14:
                        { 
                            WelmeVia.MIKRO.V14.V14_POS_SOZLESME_TANIMLARI MikroV14PosSozlesmeTanimlari = new WelmeVia.MIKRO.V14.V14_POS_SOZLESME_TANIMLARI();
                            // Both deger and okumaTipi pass through unchanged. Success then
                            // triggers the by-name copy back into this object.
                            returnObj = MikroV14PosSozlesmeTanimlari.ReadData(km, deger, okumaTipi);
                            if (returnObj.Basarili == true)
                            {
                                foreach (System.Reflection.PropertyInfo Prop in MikroV14PosSozlesmeTanimlari.GetType().GetProperties())
                                {
                                    var propertyName = Prop.Name;
                                    var value = MikroV14PosSozlesmeTanimlari.GetType().GetProperty(propertyName).GetValue(MikroV14PosSozlesmeTanimlari, null);
                                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(value, Prop.PropertyType), null);
                                }
                            }

                            break;
                        }

                    case ErpVersions.MikroV15:
                        { 
                            WelmeVia.MIKRO.V15.V15_POS_SOZLESME_TANIMLARI MikroV15PosSozlesmeTanimlari = new WelmeVia.MIKRO.V15.V15_POS_SOZLESME_TANIMLARI();
                            // The V15 read by deger and okumaTipi follows the V14 steps.
                            returnObj = MikroV15PosSozlesmeTanimlari.ReadData(km, deger, okumaTipi);
                            if (returnObj.Basarili == true)
                            {
                                foreach (System.Reflection.PropertyInfo Prop in MikroV15PosSozlesmeTanimlari.GetType().GetProperties())
                                {
                                    var propertyName = Prop.Name;
                                    var value = MikroV15PosSozlesmeTanimlari.GetType().GetProperty(propertyName).GetValue(MikroV15PosSozlesmeTanimlari, null);
                                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(value, Prop.PropertyType), null);
                                }
                            }

                            break;
                        }

                    case ErpVersions.MikroV16:
                        { 
                            WelmeVia.MIKRO.V16.V16_POS_SOZLESME_TANIMLARI MikroV16PosSozlesmeTanimlari = new WelmeVia.MIKRO.V16.V16_POS_SOZLESME_TANIMLARI();
                            // The V16 read by deger and okumaTipi copies back only on success.
                            returnObj = MikroV16PosSozlesmeTanimlari.ReadData(km, deger, okumaTipi);
                            if (returnObj.Basarili == true)
                            {
                                foreach (System.Reflection.PropertyInfo Prop in MikroV16PosSozlesmeTanimlari.GetType().GetProperties())
                                {
                                    var propertyName = Prop.Name;
                                    var value = MikroV16PosSozlesmeTanimlari.GetType().GetProperty(propertyName).GetValue(MikroV16PosSozlesmeTanimlari, null);
                                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(value, Prop.PropertyType), null);
                                }
                            }

                            break;
                        }

                    case ErpVersions.MikroV17:
                        { 
                            WelmeVia.MIKRO.V17.V17_POS_SOZLESME_TANIMLARI MikroV17PosSozlesmeTanimlari = new WelmeVia.MIKRO.V17.V17_POS_SOZLESME_TANIMLARI();
                            // The V17 read by deger and okumaTipi completes the same pattern.
                            returnObj = MikroV17PosSozlesmeTanimlari.ReadData(km, deger, okumaTipi);
                            if (returnObj.Basarili == true)
                            {
                                foreach (System.Reflection.PropertyInfo Prop in MikroV17PosSozlesmeTanimlari.GetType().GetProperties())
                                {
                                    var propertyName = Prop.Name;
                                    var value = MikroV17PosSozlesmeTanimlari.GetType().GetProperty(propertyName).GetValue(MikroV17PosSozlesmeTanimlari, null);
                                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(value, Prop.PropertyType), null);
                                }
                            }

                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                returnObj.Basarili = false;
                returnObj.Sonuc = ex.ToString();
                // As in the other reads, Hata marks caught exceptions, and Sonuc carries the full
                // exception text.
                returnObj.Hatakodu = DefaultReturn.Hatakodlari.Hata;
            }
            // The result is the version read's result or the failed object from the catch.
            return returnObj;
        }
    }
}
