/*
 * Holds the column values of a single table row as public auto-properties, one per column, on a
 * class that derives from MIKROBASE and adds no methods of its own. Each property carries a
 * System.ComponentModel.Description attribute whose text names a SQL Server column type. nvarchar
 * entries add a length after a hyphen, and the first key column is marked by a trailing asterisk.
 * No property validates or converts what it is given, so ranges, string lengths and defaults pass
 * through unchanged to whatever uses an instance. Properties can be set and read in any order, and
 * the class keeps no state beyond them.
 */
using System;
using System.Data.SqlClient;
using TeldaRia;

namespace WelmeVia.MIKRO.V14
{
    /// <summary>
    /// The C# property types and the Description texts are written independently of each other, so
    /// changing a column's type means editing both the declared type and the attribute string;
    /// neither follows the other.
    /// </summary>
    public class V14_SIPARISLER: MIKROBASE
    {
                /// <summary>
                /// The body is empty and the explicit base() call matches the implicit one, so
                /// whatever setup an instance gets comes from MIKROBASE's parameterless
                /// constructor.
                /// </summary>
                public V14_SIPARISLER() : base()
                { }
        
        /// <summary>
        /// "int*" is the only Description in this class with an asterisk, which sets sip_RECno
        /// apart from every other int column; a new instance holds 0 here until it is assigned.
        /// </summary>
        [System.ComponentModel.Description("int*")]
                  public int sip_RECno { get; set; }
          	/// <summary>
          	/// Properties ending in _DBCno and _RECno come in pairs with a shared stem, here
          	/// sip_RECid. Nothing in the class links the two, so code that sets one of a pair has
          	/// to set the other itself.
          	/// </summary>
          	[System.ComponentModel.Description("int")]
                  public int sip_RECid_DBCno { get; set; }
          	[System.ComponentModel.Description("int")]
                  public int sip_RECid_RECno { get; set; }
          	[System.ComponentModel.Description("int")]
                  public int sip_SpecRECno { get; set; }
          	/// <summary>
          	/// Each "bit" column maps to a non-nullable bool, so a new instance reports false for
          	/// every such flag until it is set, and there is no third state for a database NULL.
          	/// </summary>
          	[System.ComponentModel.Description("bit")]
                  public bool sip_iptal { get; set; }
          	[System.ComponentModel.Description("int")]
                  public int sip_fileid { get; set; }
          	[System.ComponentModel.Description("bit")]
                  public bool sip_hidden { get; set; }
          	[System.ComponentModel.Description("bit")]
                  public bool sip_kilitli { get; set; }
          	[System.ComponentModel.Description("bit")]
                  public bool sip_degisti { get; set; }
          	[System.ComponentModel.Description("int")]
                  public int sip_checksum { get; set; }
          	[System.ComponentModel.Description("int")]
                  public int sip_create_user { get; set; }
          	/// <summary>
          	/// DateTime is a value type, so an unset date holds DateTime.MinValue, 0001-01-01. That
          	/// is earlier than 1753-01-01, the lower bound of the SQL Server datetime type named in
          	/// the attribute.
          	/// </summary>
          	[System.ComponentModel.Description("datetime")]
                  public DateTime sip_create_date { get; set; }
          	[System.ComponentModel.Description("int")]
                  public int sip_lastup_user { get; set; }
          	[System.ComponentModel.Description("datetime")]
                  public DateTime sip_lastup_date { get; set; }
          	/// <summary>
          	/// The number after the hyphen is a character length, here 4, but the string property
          	/// accepts any length and also null, which is its value on a new instance; a
          	/// five-character value such as "ABCDE" is held as is.
          	/// </summary>
          	[System.ComponentModel.Description("nvarchar-4")]
                  public string sip_special1 { get; set; }
          	[System.ComponentModel.Description("nvarchar-4")]
                  public string sip_special2 { get; set; }
          	[System.ComponentModel.Description("nvarchar-4")]
                  public string sip_special3 { get; set; }
          	[System.ComponentModel.Description("int")]
                  public int sip_firmano { get; set; }
          	[System.ComponentModel.Description("int")]
                  public int sip_subeno { get; set; }
          	[System.ComponentModel.Description("datetime")]
                  public DateTime sip_tarih { get; set; }
          	[System.ComponentModel.Description("datetime")]
                  public DateTime sip_teslim_tarih { get; set; }
          	/// <summary>
          	/// SQL Server tinyint and C# byte share the range 0 to 255, so each tinyint column's
          	/// values fit; assigning 256 from an int needs a cast and wraps to 0 in an unchecked
          	/// context.
          	/// </summary>
          	[System.ComponentModel.Description("tinyint")]
                  public byte sip_tip { get; set; }
          	[System.ComponentModel.Description("tinyint")]
                  public byte sip_cins { get; set; }
          	[System.ComponentModel.Description("nvarchar-6")]
                  public string sip_evrakno_seri { get; set; }
          	/// <summary>
          	/// sip_evrakno_seri, a string of up to 6 characters, and this int share a stem but are
          	/// kept as separate properties that the class never combines.
          	/// </summary>
          	[System.ComponentModel.Description("int")]
                  public int sip_evrakno_sira { get; set; }
          	[System.ComponentModel.Description("int")]
                  public int sip_satirno { get; set; }
          	[System.ComponentModel.Description("nvarchar-20")]
                  public string sip_belgeno { get; set; }
          	[System.ComponentModel.Description("datetime")]
                  public DateTime sip_belge_tarih { get; set; }
          	[System.ComponentModel.Description("nvarchar-25")]
                  public string sip_satici_kod { get; set; }
          	[System.ComponentModel.Description("nvarchar-25")]
                  public string sip_musteri_kod { get; set; }
          	[System.ComponentModel.Description("nvarchar-25")]
                  public string sip_stok_kod { get; set; }
          	/// <summary>
          	/// Every "float" column is typed decimal here. SQL Server float is double precision,
          	/// while decimal holds 28 to 29 significant digits within about plus or minus 7.9e28,
          	/// so converting a larger double to decimal throws OverflowException.
          	/// </summary>
          	[System.ComponentModel.Description("float")]
                  public decimal sip_b_fiyat { get; set; }
          	[System.ComponentModel.Description("float")]
                  public decimal sip_miktar { get; set; }
          	[System.ComponentModel.Description("tinyint")]
                  public byte sip_birim_pntr { get; set; }
          	[System.ComponentModel.Description("float")]
                  public decimal sip_teslim_miktar { get; set; }
          	[System.ComponentModel.Description("float")]
                  public decimal sip_tutar { get; set; }
          	/// <summary>
          	/// The six sip_iskonto_N decimals, with an underscore before the digit, are different
          	/// properties from the six sip_iskontoN bytes further down; their names differ only by
          	/// that underscore.
          	/// </summary>
          	[System.ComponentModel.Description("float")]
                  public decimal sip_iskonto_1 { get; set; }
          	[System.ComponentModel.Description("float")]
                  public decimal sip_iskonto_2 { get; set; }
          	[System.ComponentModel.Description("float")]
                  public decimal sip_iskonto_3 { get; set; }
          	[System.ComponentModel.Description("float")]
                  public decimal sip_iskonto_4 { get; set; }
          	[System.ComponentModel.Description("float")]
                  public decimal sip_iskonto_5 { get; set; }
          	[System.ComponentModel.Description("float")]
                  public decimal sip_iskonto_6 { get; set; }
          	[System.ComponentModel.Description("float")]
                  public decimal sip_masraf_1 { get; set; }
          	[System.ComponentModel.Description("float")]
                  public decimal sip_masraf_2 { get; set; }
          	[System.ComponentModel.Description("float")]
                  public decimal sip_masraf_3 { get; set; }
          	[System.ComponentModel.Description("float")]
                  public decimal sip_masraf_4 { get; set; }
          	[System.ComponentModel.Description("tinyint")]
                  public byte sip_vergi_pntr { get; set; }
          	[System.ComponentModel.Description("float")]
                  public decimal sip_vergi { get; set; }
          	[System.ComponentModel.Description("tinyint")]
                  public byte sip_masvergi_pntr { get; set; }
          	[System.ComponentModel.Description("float")]
                  public decimal sip_masvergi { get; set; }
          	[System.ComponentModel.Description("int")]
                  public int sip_opno { get; set; }
          	[System.ComponentModel.Description("nvarchar-40")]
                  public string sip_aciklama { get; set; }
          	[System.ComponentModel.Description("nvarchar-40")]
                  public string sip_aciklama2 { get; set; }
          	[System.ComponentModel.Description("int")]
                  public int sip_depono { get; set; }
          	[System.ComponentModel.Description("int")]
                  public int sip_OnaylayanKulNo { get; set; }
          	[System.ComponentModel.Description("bit")]
                  public bool sip_vergisiz_fl { get; set; }
          	[System.ComponentModel.Description("bit")]
                  public bool sip_kapat_fl { get; set; }
          	[System.ComponentModel.Description("bit")]
                  public bool sip_promosyon_fl { get; set; }
          	[System.ComponentModel.Description("nvarchar-25")]
                  public string sip_cari_sormerk { get; set; }
          	[System.ComponentModel.Description("nvarchar-25")]
                  public string sip_stok_sormerk { get; set; }
          	[System.ComponentModel.Description("tinyint")]
                  public byte sip_cari_grupno { get; set; }
          	[System.ComponentModel.Description("tinyint")]
                  public byte sip_doviz_cinsi { get; set; }
          	[System.ComponentModel.Description("float")]
                  public decimal sip_doviz_kuru { get; set; }
          	[System.ComponentModel.Description("float")]
                  public decimal sip_alt_doviz_kuru { get; set; }
          	[System.ComponentModel.Description("int")]
                  public int sip_adresno { get; set; }
          	[System.ComponentModel.Description("nvarchar-4")]
                  public string sip_teslimturu { get; set; }
          	[System.ComponentModel.Description("bit")]
                  public bool sip_cagrilabilir_fl { get; set; }
          	[System.ComponentModel.Description("int")]
                  public int sip_prosiprecDbId { get; set; }
          	[System.ComponentModel.Description("int")]
                  public int sip_prosiprecrecI { get; set; }
          	/// <summary>
          	/// These bytes share the digits 1 to 6 with sip_iskonto_1 to sip_iskonto_6 and with the
          	/// bool sip_isk1 to sip_isk6, yet the class enforces no relation between the three
          	/// sets.
          	/// </summary>
          	[System.ComponentModel.Description("tinyint")]
                  public byte sip_iskonto1 { get; set; }
          	[System.ComponentModel.Description("tinyint")]
                  public byte sip_iskonto2 { get; set; }
          	[System.ComponentModel.Description("tinyint")]
                  public byte sip_iskonto3 { get; set; }
          	[System.ComponentModel.Description("tinyint")]
                  public byte sip_iskonto4 { get; set; }
          	[System.ComponentModel.Description("tinyint")]
                  public byte sip_iskonto5 { get; set; }
          	[System.ComponentModel.Description("tinyint")]
                  public byte sip_iskonto6 { get; set; }
          	/// <summary>
          	/// The same split holds for four columns each: sip_masraf_1 to sip_masraf_4 as
          	/// decimals, these sip_masraf1 to sip_masraf4 as bytes, and sip_mas1 to sip_mas4 as
          	/// bools, with no link kept between them.
          	/// </summary>
          	[System.ComponentModel.Description("tinyint")]
                  public byte sip_masraf1 { get; set; }
          	[System.ComponentModel.Description("tinyint")]
                  public byte sip_masraf2 { get; set; }
          	[System.ComponentModel.Description("tinyint")]
                  public byte sip_masraf3 { get; set; }
          	[System.ComponentModel.Description("tinyint")]
                  public byte sip_masraf4 { get; set; }
          	[System.ComponentModel.Description("bit")]
                  public bool sip_isk1 { get; set; }
          	[System.ComponentModel.Description("bit")]
                  public bool sip_isk2 { get; set; }
          	[System.ComponentModel.Description("bit")]
                  public bool sip_isk3 { get; set; }
          	[System.ComponentModel.Description("bit")]
                  public bool sip_isk4 { get; set; }
          	[System.ComponentModel.Description("bit")]
                  public bool sip_isk5 { get; set; }
          	[System.ComponentModel.Description("bit")]
                  public bool sip_isk6 { get; set; }
          	[System.ComponentModel.Description("bit")]
                  public bool sip_mas1 { get; set; }
          	[System.ComponentModel.Description("bit")]
                  public bool sip_mas2 { get; set; }
          	[System.ComponentModel.Description("bit")]
                  public bool sip_mas3 { get; set; }
          	[System.ComponentModel.Description("bit")]
                  public bool sip_mas4 { get; set; }
          	[System.ComponentModel.Description("nvarchar-25")]
                  public string sip_Exp_Imp_Kodu { get; set; }
          	[System.ComponentModel.Description("float")]
                  public decimal sip_kar_orani { get; set; }
          	[System.ComponentModel.Description("tinyint")]
                  public byte sip_durumu { get; set; }
          	/// <summary>
          	/// Another DBCno and RECno pair, like sip_teklifRecId, sip_RezRecId and
          	/// sip_yetkili_recid below; each half is an independent int that starts at 0.
          	/// </summary>
          	[System.ComponentModel.Description("int")]
                  public int sip_stalRecId_DBCno { get; set; }
          	[System.ComponentModel.Description("int")]
                  public int sip_stalRecId_RECno { get; set; }
          	[System.ComponentModel.Description("float")]
                  public decimal sip_planlananmiktar { get; set; }
          	[System.ComponentModel.Description("int")]
                  public int sip_teklifRecId_DBCno { get; set; }
          	[System.ComponentModel.Description("int")]
                  public int sip_teklifRecId_RECno { get; set; }
          	[System.ComponentModel.Description("nvarchar-25")]
                  public string sip_parti_kodu { get; set; }
          	[System.ComponentModel.Description("int")]
                  public int sip_lot_no { get; set; }
          	[System.ComponentModel.Description("nvarchar-25")]
                  public string sip_projekodu { get; set; }
          	[System.ComponentModel.Description("int")]
                  public int sip_fiyat_liste_no { get; set; }
          	[System.ComponentModel.Description("tinyint")]
                  public byte sip_Otv_Pntr { get; set; }
          	[System.ComponentModel.Description("float")]
                  public decimal sip_Otv_Vergi { get; set; }
          	[System.ComponentModel.Description("float")]
                  public decimal sip_otvtutari { get; set; }
          	/// <summary>
          	/// This is the only flag-style name mapped from tinyint to byte, so it can hold 0 to
          	/// 255. sip_vergisiz_fl, sip_kapat_fl, sip_promosyon_fl and sip_cagrilabilir_fl are bit
          	/// columns held as bool.
          	/// </summary>
          	[System.ComponentModel.Description("tinyint")]
                  public byte sip_OtvVergisiz_Fl { get; set; }
          	[System.ComponentModel.Description("nvarchar-25")]
                  public string sip_paket_kod { get; set; }
          	[System.ComponentModel.Description("int")]
                  public int sip_RezRecId_DBCno { get; set; }
          	[System.ComponentModel.Description("int")]
                  public int sip_RezRecId_RECno { get; set; }
          	[System.ComponentModel.Description("tinyint")]
                  public byte sip_harekettipi { get; set; }
          	[System.ComponentModel.Description("int")]
                  public int sip_yetkili_recid_dbcno { get; set; }
          	[System.ComponentModel.Description("int")]
                  public int sip_yetkili_recid_recno { get; set; }
          	/// <summary>
          	/// The last column follows the string rule above: null on a new instance and no length
          	/// check against the 25 in its attribute.
          	/// </summary>
          	[System.ComponentModel.Description("nvarchar-25")]
                  public string sip_kapatmanedenkod { get; set; }
          }
}
