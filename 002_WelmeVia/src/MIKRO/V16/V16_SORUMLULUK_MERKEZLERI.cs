/*
 * Holds one record of som_-prefixed columns as a MIKROBASE-derived property bag. Each property is
 * tagged with a Description carrying its column type text, and the class has no logic beyond the
 * parameterless constructor.
 */
using System;
using System.ComponentModel;
using TeldaRia;

namespace WelmeVia.MIKRO.V16;

public class V16_SORUMLULUK_MERKEZLERI : MIKROBASE
{
    public V16_SORUMLULUK_MERKEZLERI() : base() { }

    /// <summary>
    /// Only this Guid carries the asterisked type text, and it starts as Guid.Empty.
    /// </summary>
    [Description("uniqueidentifier*")]
    public Guid som_Guid { get; set; }
    [Description("int")]
    public int som_DBCno { get; set; }
    [Description("int")]
    public int som_SpecRECno { get; set; }
    [Description("bit")]
    public bool som_iptal { get; set; }
    [Description("int")]
    public int som_fileid { get; set; }
    [Description("bit")]
    public bool som_hidden { get; set; }
    [Description("bit")]
    public bool som_kilitli { get; set; }
    [Description("bit")]
    public bool som_degisti { get; set; }
    [Description("int")]
    public int som_checksum { get; set; }
    [Description("int")]
    public int som_create_user { get; set; }
    [Description("datetime")]
    public DateTime som_create_date { get; set; }
    [Description("int")]
    public int som_lastup_user { get; set; }
    [Description("datetime")]
    public DateTime som_lastup_date { get; set; }
    [Description("nvarchar-4")]
    public string som_special1 { get; set; }
    [Description("nvarchar-4")]
    public string som_special2 { get; set; }
    [Description("nvarchar-4")]
    public string som_special3 { get; set; }
    /// <summary>
    /// som_kod and som_isim show nvarchar-25 and nvarchar-40 in their Descriptions but are plain
    /// strings here. Both are null until set and are not length-checked.
    /// </summary>
    [Description("nvarchar-25")]
    public string som_kod { get; set; }
    [Description("nvarchar-40")]
    public string som_isim { get; set; }
    [Description("bit")]
    public bool som_DogrudanUrtSrmMrk { get; set; }
    /// <summary>
    /// All four tinyint columns in this class map to byte, whose 0 to 255 range matches tinyint
    /// exactly.
    /// </summary>
    [Description("tinyint")]
    public byte som_MasrafNereyeYuklenecek { get; set; }
    [Description("nvarchar-25")]
    public string som_DagAnahKodu { get; set; }
    [Description("nvarchar-10")]
    public string som_MuhArtikeli { get; set; }
    [Description("tinyint")]
    public byte som_MaliyetDagitimSekli { get; set; }
    [Description("tinyint")]
    public byte som_MaliyetDagitimKaynak { get; set; }
    [Description("tinyint")]
    public byte som_tipi { get; set; }
    /// <summary>
    /// A plain int that is 0 on a new instance.
    /// </summary>
    [Description("int")]
    public int som_satis_fiyat_liste_no { get; set; }
}
