/*
 * Holds one record as flat auto-properties, one per column, each tagged with a Description giving
 * the SQL type and, for nvarchar, its length after a hyphen. Like V17_ADAY_CARI_HESAPLAR, it
 * derives from MIKROBASE, runs no code in its empty constructor and repeats the same leading
 * column block, here under the altkl_ prefix. The later columns include numbered groups: six
 * iskonto values, four masraf values, ten isk_mas bytes and ten sat_iskmas flags. There are also
 * four more Guid columns with plain uniqueidentifier tags. The class itself checks none of these
 * values.
 */
namespace WelmeVia.MIKRO.V17
{
	using System;
	using System.ComponentModel;
    /// <summary>
    /// Setters store whatever they are given, and no nvarchar length is checked here.
    /// </summary>
    public class V17_ALINAN_TEKLIFLER : MIKROBASE
	{
		/// <summary>
		/// An instance starts with null strings, zero numbers, false flags and DateTime.MinValue
		/// dates, because this constructor sets nothing.
		/// </summary>
		public V17_ALINAN_TEKLIFLER()
		{
		}

    
		/// <summary>
		/// As in the other record class, the asterisk sets this first Guid apart from the four
		/// plain uniqueidentifier columns further down, so a tag parser must allow for it.
		/// </summary>
		[Description("uniqueidentifier*")]
		public System.Guid altkl_Guid	{ get; set; }

		[Description("int")]
		public int altkl_DBCno	{ get; set; }

		[Description("int")]
		public int altkl_SpecRECno	{ get; set; }

		[Description("bit")]
		public bool altkl_iptal	{ get; set; }

		[Description("int")]
		public int altkl_fileid	{ get; set; }

		[Description("bit")]
		public bool altkl_hidden	{ get; set; }

		[Description("bit")]
		public bool altkl_kilitli	{ get; set; }

		[Description("bit")]
		public bool altkl_degisti	{ get; set; }

		[Description("int")]
		public int altkl_checksum	{ get; set; }

		[Description("int")]
		public int altkl_create_user	{ get; set; }

		/// <summary>
		/// Five DateTime properties in this class start at DateTime.MinValue, which is earlier than
		/// the SQL Server datetime type accepts, so each needs a value before the row is stored in
		/// that type.
		/// </summary>
		[Description("datetime")]
		public DateTime altkl_create_date	{ get; set; }

		[Description("int")]
		public int altkl_lastup_user	{ get; set; }

		[Description("datetime")]
		public DateTime altkl_lastup_date	{ get; set; }

		[Description("nvarchar-127")]
		public string altkl_special1	{ get; set; }

		[Description("nvarchar-127")]
		public string altkl_special2	{ get; set; }

		[Description("nvarchar-127")]
		public string altkl_special3	{ get; set; }

		[Description("int")]
		public int altkl_MainProgramNo	{ get; set; }

		[Description("nvarchar-10")]
		public string altkl_VersionNo	{ get; set; }

		[Description("nvarchar-10")]
		public string altkl_MenuNo	{ get; set; }

		[Description("nvarchar-40")]
		public string altkl_MikroSpecial1	{ get; set; }

		[Description("nvarchar-40")]
		public string altkl_MikroSpecial2	{ get; set; }

		[Description("nvarchar-40")]
		public string altkl_MikroSpecial3	{ get; set; }

		[Description("tinyint")]
		public byte altkl_ExternalProgramType	{ get; set; }

		[Description("nvarchar-127")]
		public string altkl_ExternalProgramId	{ get; set; }

		[Description("int")]
		public int altkl_Hash	{ get; set; }

		/// <summary>
		/// firmano and subeno are plain ints with no range check, so an unset instance carries zero
		/// for both.
		/// </summary>
		[Description("int")]
		public int altkl_firmano	{ get; set; }

		[Description("int")]
		public int altkl_subeno	{ get; set; }

		[Description("nvarchar-25")]
		public string altkl_teklif_kodu	{ get; set; }

		/// <summary>
		/// sira_no and satirno are separate int columns; nothing here ties one to the other or
		/// keeps either unique.
		/// </summary>
		[Description("int")]
		public int altkl_sira_no	{ get; set; }

		[Description("int")]
		public int altkl_satirno	{ get; set; }

		[Description("datetime")]
		public DateTime altkl_tarihi	{ get; set; }

		[Description("nvarchar-50")]
		public string altkl_belge_no	{ get; set; }

		[Description("datetime")]
		public DateTime altkl_belge_tarih	{ get; set; }

		[Description("nvarchar-25")]
		public string altkl_cari_kodu	{ get; set; }

		[Description("int")]
		public int altkl_cari_adres_no	{ get; set; }

		/// <summary>
		/// Unlike altkl_Guid, this column's tag has no asterisk; Guid is a value type, so the
		/// property cannot hold null.
		/// </summary>
		[Description("uniqueidentifier")]
		public System.Guid altkl_cari_yetkili_uid	{ get; set; }

		[Description("datetime")]
		public DateTime altkl_teslimat_tarihi	{ get; set; }

		[Description("int")]
		public int altkl_odeme_plani	{ get; set; }

		[Description("nvarchar-4")]
		public string altkl_teslim_turu	{ get; set; }

		[Description("nvarchar-25")]
		public string altkl_proje_kodu	{ get; set; }

		[Description("nvarchar-25")]
		public string altkl_srmmrk_kodu	{ get; set; }

		[Description("nvarchar-25")]
		public string altkl_sorumlu_kodu	{ get; set; }

		[Description("tinyint")]
		public byte altkl_hareket_tipi	{ get; set; }

		[Description("nvarchar-25")]
		public string altkl_hareket_kodu	{ get; set; }

		/// <summary>
		/// miktar, birim_fiyati and tutar are stored independently: setting miktar to 3 and
		/// birim_fiyati to 10 does not set tutar to 30.
		/// </summary>
		[Description("float")]
		public decimal altkl_miktar	{ get; set; }

		[Description("float")]
		public decimal altkl_birim_fiyati	{ get; set; }

		[Description("float")]
		public decimal altkl_tutar	{ get; set; }

		/// <summary>
		/// doviz_cins is a byte, so its codes range from 0 to 255, matching tinyint.
		/// </summary>
		[Description("tinyint")]
		public byte altkl_doviz_cins	{ get; set; }

		[Description("float")]
		public decimal altkl_doviz_kur	{ get; set; }

		[Description("float")]
		public decimal altkl_alt_doviz_kur	{ get; set; }

		/// <summary>
		/// The six iskonto values and four masraf values are separate properties rather than
		/// arrays, so code that walks over them has to name each one or use reflection.
		/// </summary>
		[Description("float")]
		public decimal altkl_iskonto1	{ get; set; }

		[Description("float")]
		public decimal altkl_iskonto2	{ get; set; }

		[Description("float")]
		public decimal altkl_iskonto3	{ get; set; }

		[Description("float")]
		public decimal altkl_iskonto4	{ get; set; }

		[Description("float")]
		public decimal altkl_iskonto5	{ get; set; }

		[Description("float")]
		public decimal altkl_iskonto6	{ get; set; }

		[Description("float")]
		public decimal altkl_masraf1	{ get; set; }

		[Description("float")]
		public decimal altkl_masraf2	{ get; set; }

		[Description("float")]
		public decimal altkl_masraf3	{ get; set; }

		[Description("float")]
		public decimal altkl_masraf4	{ get; set; }

		[Description("tinyint")]
		public byte altkl_vergi_pntr	{ get; set; }

		[Description("float")]
		public decimal altkl_vergi	{ get; set; }

		[Description("tinyint")]
		public byte altkl_masraf_vergi_pnt	{ get; set; }

		[Description("float")]
		public decimal altkl_masraf_vergi	{ get; set; }

		/// <summary>
		/// The ten isk_mas bytes and the ten sat_iskmas flags are numbered 1 to 10 in parallel; an
		/// eleventh entry would need a new property and Description in each group.
		/// </summary>
		[Description("tinyint")]
		public byte altkl_isk_mas1	{ get; set; }

		[Description("tinyint")]
		public byte altkl_isk_mas2	{ get; set; }

		[Description("tinyint")]
		public byte altkl_isk_mas3	{ get; set; }

		[Description("tinyint")]
		public byte altkl_isk_mas4	{ get; set; }

		[Description("tinyint")]
		public byte altkl_isk_mas5	{ get; set; }

		[Description("tinyint")]
		public byte altkl_isk_mas6	{ get; set; }

		[Description("tinyint")]
		public byte altkl_isk_mas7	{ get; set; }

		[Description("tinyint")]
		public byte altkl_isk_mas8	{ get; set; }

		[Description("tinyint")]
		public byte altkl_isk_mas9	{ get; set; }

		[Description("tinyint")]
		public byte altkl_isk_mas10	{ get; set; }

		[Description("bit")]
		public bool altkl_sat_iskmas1	{ get; set; }

		[Description("bit")]
		public bool altkl_sat_iskmas2	{ get; set; }

		[Description("bit")]
		public bool altkl_sat_iskmas3	{ get; set; }

		[Description("bit")]
		public bool altkl_sat_iskmas4	{ get; set; }

		[Description("bit")]
		public bool altkl_sat_iskmas5	{ get; set; }

		[Description("bit")]
		public bool altkl_sat_iskmas6	{ get; set; }

		[Description("bit")]
		public bool altkl_sat_iskmas7	{ get; set; }

		[Description("bit")]
		public bool altkl_sat_iskmas8	{ get; set; }

		[Description("bit")]
		public bool altkl_sat_iskmas9	{ get; set; }

		[Description("bit")]
		public bool altkl_sat_iskmas10	{ get; set; }

		[Description("bit")]
		public bool altkl_vergisiz_fl	{ get; set; }

		[Description("int")]
		public int altkl_fiyat_liste_no	{ get; set; }

		[Description("nvarchar-25")]
		public string altkl_paket_kod	{ get; set; }

		[Description("int")]
		public int altkl_teslimdepo	{ get; set; }

		/// <summary>
		/// aciklama allows 50 characters, fewer than the 127 of the special columns, so text moved
		/// from those columns can exceed this limit.
		/// </summary>
		[Description("nvarchar-50")]
		public string altkl_aciklama	{ get; set; }

		[Description("int")]
		public int altkl_onaylayan_kullanici	{ get; set; }

		/// <summary>
		/// No set of allowed durumu values is listed in this class, so any value from 0 to 255 is
		/// accepted.
		/// </summary>
		[Description("tinyint")]
		public byte altkl_durumu	{ get; set; }

		[Description("uniqueidentifier")]
		public System.Guid altkl_satal_talep_uid	{ get; set; }

		[Description("uniqueidentifier")]
		public System.Guid altkl_siparis_uid	{ get; set; }

		[Description("uniqueidentifier")]
		public System.Guid altkl_prosiparis_uid	{ get; set; }

		[Description("tinyint")]
		public byte altkl_birim_pntr	{ get; set; }

		[Description("tinyint")]
		public byte altkl_cari_tipi	{ get; set; }
	}
}
