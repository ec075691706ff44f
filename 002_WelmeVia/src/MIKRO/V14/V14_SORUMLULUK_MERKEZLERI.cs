/*
 * Holds one row of another table as auto-properties on a MIKROBASE subclass, laid out like
 * V14_SIPARISLER. It uses a som_ prefix and the same seventeen leading columns, from RECno through
 * special3, followed by columns of its own. Each Description text names a SQL Server type, and
 * nothing here checks values against it.
 */
using System;
using System.Data.SqlClient;
using TeldaRia;

namespace WelmeVia.MIKRO.V14
{
    public class V14_SORUMLULUK_MERKEZLERI: MIKROBASE
    {
                /// <summary>
                /// The empty body leaves all setup to MIKROBASE's parameterless constructor.
                /// </summary>
                public V14_SORUMLULUK_MERKEZLERI() : base()
                { }
        
        /// <summary>
        /// As in the other class, "int*" appears only on this first column, and the property holds
        /// 0 until set.
        /// </summary>
        [System.ComponentModel.Description("int*")]
                  public int som_RECno { get; set; }
          	[System.ComponentModel.Description("int")]
                  public int som_RECid_DBCno { get; set; }
          	[System.ComponentModel.Description("int")]
                  public int som_RECid_RECno { get; set; }
          	[System.ComponentModel.Description("int")]
                  public int som_SpecRECno { get; set; }
          	[System.ComponentModel.Description("bit")]
                  public bool som_iptal { get; set; }
          	[System.ComponentModel.Description("int")]
                  public int som_fileid { get; set; }
          	[System.ComponentModel.Description("bit")]
                  public bool som_hidden { get; set; }
          	[System.ComponentModel.Description("bit")]
                  public bool som_kilitli { get; set; }
          	[System.ComponentModel.Description("bit")]
                  public bool som_degisti { get; set; }
          	[System.ComponentModel.Description("int")]
                  public int som_checksum { get; set; }
          	[System.ComponentModel.Description("int")]
                  public int som_create_user { get; set; }
          	[System.ComponentModel.Description("datetime")]
                  public DateTime som_create_date { get; set; }
          	[System.ComponentModel.Description("int")]
                  public int som_lastup_user { get; set; }
          	[System.ComponentModel.Description("datetime")]
                  public DateTime som_lastup_date { get; set; }
          	[System.ComponentModel.Description("nvarchar-4")]
                  public string som_special1 { get; set; }
          	[System.ComponentModel.Description("nvarchar-4")]
                  public string som_special2 { get; set; }
          	[System.ComponentModel.Description("nvarchar-4")]
                  public string som_special3 { get; set; }
          	/// <summary>
          	/// som_kod and som_isim default to null, and their lengths of 25 and 40 are recorded
          	/// only in the attribute text, not enforced.
          	/// </summary>
          	[System.ComponentModel.Description("nvarchar-25")]
                  public string som_kod { get; set; }
          	[System.ComponentModel.Description("nvarchar-40")]
                  public string som_isim { get; set; }
          	[System.ComponentModel.Description("bit")]
                  public bool som_DogrudanUrtSrmMrk { get; set; }
          	/// <summary>
          	/// Each of the four tinyint columns maps to byte, whose 0 to 255 range matches tinyint,
          	/// and starts at 0 on a new instance.
          	/// </summary>
          	[System.ComponentModel.Description("tinyint")]
                  public byte som_MasrafNereyeYuklenecek { get; set; }
          	[System.ComponentModel.Description("nvarchar-25")]
                  public string som_DagAnahKodu { get; set; }
          	[System.ComponentModel.Description("nvarchar-10")]
                  public string som_MuhArtikeli { get; set; }
          	[System.ComponentModel.Description("tinyint")]
                  public byte som_MaliyetDagitimSekli { get; set; }
          	[System.ComponentModel.Description("tinyint")]
                  public byte som_MaliyetDagitimKaynak { get; set; }
          	[System.ComponentModel.Description("tinyint")]
                  public byte som_tipi { get; set; }
          	/// <summary>
          	/// C# int and SQL Server int are both 32-bit signed, so every column value fits.
          	/// </summary>
          	[System.ComponentModel.Description("int")]
                  public int som_satis_fiyat_liste_no { get; set; }
          }
}
