/*
 * Holds one record of sym_-prefixed columns as a flat object derived from MIKROBASE. Each property
 * carries a System.ComponentModel Description whose text names the column's SQL type. The class
 * has no logic beyond a parameterless constructor that defers to the base, so values are set and
 * read only through the public properties.
 */
using System;
using System.ComponentModel;
using TeldaRia;

namespace WelmeVia.MIKRO.V16;

public class V16_SAYIM_SONUCLARI : MIKROBASE
{
    public V16_SAYIM_SONUCLARI() : base() { }

    /// <summary>
    /// Only this Guid's Description ends in an asterisk; every other text is a bare type name. A
    /// new instance holds Guid.Empty until this is assigned.
    /// </summary>
    [Description("uniqueidentifier*")]
    public Guid sym_Guid { get; set; }
    [Description("int")]
    public int sym_DBCno { get; set; }
    [Description("int")]
    public int sym_SpecRECno { get; set; }
    [Description("bit")]
    public bool sym_iptal { get; set; }
    [Description("int")]
    public int sym_fileid { get; set; }
    [Description("bit")]
    public bool sym_hidden { get; set; }
    [Description("bit")]
    public bool sym_kilitli { get; set; }
    [Description("bit")]
    public bool sym_degisti { get; set; }
    [Description("int")]
    public int sym_checksum { get; set; }
    [Description("int")]
    public int sym_create_user { get; set; }
    /// <summary>
    /// DateTime is a non-nullable struct, so an unset date here or in sym_lastup_date and
    /// sym_tarihi reads as DateTime.MinValue, not null.
    /// </summary>
    [Description("datetime")]
    public DateTime sym_create_date { get; set; }
    [Description("int")]
    public int sym_lastup_user { get; set; }
    [Description("datetime")]
    public DateTime sym_lastup_date { get; set; }
    /// <summary>
    /// Strings start as null. The number after the hyphen is only attribute text, and nothing in
    /// the setter limits the length.
    /// </summary>
    [Description("nvarchar-4")]
    public string sym_special1 { get; set; }
    [Description("nvarchar-4")]
    public string sym_special2 { get; set; }
    [Description("nvarchar-4")]
    public string sym_special3 { get; set; }
    [Description("datetime")]
    public DateTime sym_tarihi { get; set; }
    [Description("int")]
    public int sym_depono { get; set; }
    [Description("int")]
    public int sym_evrakno { get; set; }
    [Description("int")]
    public int sym_satirno { get; set; }
    [Description("nvarchar-25")]
    public string sym_Stokkodu { get; set; }
    [Description("nvarchar-4")]
    public string sym_reyonkodu { get; set; }
    [Description("nvarchar-4")]
    public string sym_koridorkodu { get; set; }
    [Description("nvarchar-4")]
    public string sym_rafkodu { get; set; }
    /// <summary>
    /// The Description says float while the property is decimal, as with the four that follow. A
    /// float beyond decimal's range of about ±7.9e28 cannot be converted into it.
    /// </summary>
    [Description("float")]
    public decimal sym_miktar1 { get; set; }
    [Description("float")]
    public decimal sym_miktar2 { get; set; }
    [Description("float")]
    public decimal sym_miktar3 { get; set; }
    [Description("float")]
    public decimal sym_miktar4 { get; set; }
    [Description("float")]
    public decimal sym_miktar5 { get; set; }
    /// <summary>
    /// tinyint spans 0 to 255, exactly the range of byte, so this pairing loses nothing.
    /// </summary>
    [Description("tinyint")]
    public byte sym_birim_pntr { get; set; }
    [Description("nvarchar-50")]
    public string sym_barkod { get; set; }
    [Description("int")]
    public int sym_renkno { get; set; }
    [Description("int")]
    public int sym_bedenno { get; set; }
    [Description("nvarchar-25")]
    public string sym_parti_kodu { get; set; }
    [Description("int")]
    public int sym_lot_no { get; set; }
    [Description("nvarchar-50")]
    public string sym_serino { get; set; }
}
