/*
 * Carries a single record as typed properties sharing the ogr_ prefix, each tagged with a
 * Description giving a SQL Server type and, for text, a length or max. Construction only hands the
 * SqlCommand to GenerateTables. Nothing in this class validates, formats or links values, so
 * callers fill and read the properties directly. Value-type properties can never be null and sit
 * at their defaults until set.
 */
#pragma warning disable
using System.Data.SqlClient;
using DalleDex.Structure;
using System.ComponentModel;
using System;
using TeldaRia;
#pragma warning restore


namespace DalleDex.Evvavo.OlcmeDegerlendirme
{
         public class REEL_OGRENCILER : GenerateTables
         {
                  public REEL_OGRENCILER(SqlCommand km) : base(km) { }

                           #region PROPERTY

                                    /// <summary>
                                    /// This is the only Description here with an asterisk. It sits
                                    /// on an int, while ogr_guid below is a separate
                                    /// UNIQUEIDENTIFIER without the mark, and the two are set
                                    /// independently.
                                    /// </summary>
                                    [Description("int*")]
                                    public int ogr_id { get; set; } 
                                    [Description("UNIQUEIDENTIFIER")]
                                    public System.Guid ogr_guid { get; set; } 
                                    /// <summary>
                                    /// DateTime is non-nullable, so an unset date reads as
                                    /// DateTime.MinValue rather than null.
                                    /// </summary>
                                    [Description("datetime")]
                                    public System.DateTime ogr_createdate { get; set; } 
                                    [Description("int")]
                                    public int ogr_createuser { get; set; } 
                                    [Description("datetime")]
                                    public System.DateTime ogr_lastupdate { get; set; } 
                                    [Description("int")]
                                    public int ogr_lastupuser { get; set; } 
                                    /// <summary>
                                    /// Kept as a string, with length 25 in its Description, so no
                                    /// numeric parsing or digit check happens in this class.
                                    /// </summary>
                                    [Description("nvarchar-25")]
                                    public string ogr_tcno { get; set; } 
                                    /// <summary>
                                    /// bit pairs with bool here. Because false is both the default
                                    /// and a legitimate value, an unset flag looks the same as one
                                    /// explicitly cleared.
                                    /// </summary>
                                    [Description("bit")]
                                    public bool ogr_tcnopaylasimi { get; set; } 
                                    [Description("nvarchar-250")]
                                    public string ogr_adi { get; set; } 
                                    [Description("nvarchar-250")]
                                    public string ogr_soyadi { get; set; } 
                                    /// <summary>
                                    /// Another non-nullable DateTime: a missing value cannot be
                                    /// expressed, only DateTime.MinValue.
                                    /// </summary>
                                    [Description("datetime")]
                                    public System.DateTime ogr_dogumtarihi { get; set; } 
                                    /// <summary>
                                    /// nvarchar-max uses the word max in place of a number, the
                                    /// unbounded nvarchar form in SQL Server, so no fixed length is
                                    /// recorded for this text.
                                    /// </summary>
                                    [Description("nvarchar-max")]
                                    public string ogr_dogumyeri { get; set; } 
                                    [Description("nvarchar-250")]
                                    public string ogr_email { get; set; } 
                                    [Description("nvarchar-25")]
                                    public string ogr_ceptelefonu { get; set; } 
                                    [Description("nvarchar-25")]
                                    public string ogr_evtelefonu { get; set; } 
                                    /// <summary>
                                    /// Stored as a bare int with no enum or range check, so 0 is
                                    /// both the default and whatever code 0 stands for elsewhere.
                                    /// </summary>
                                    [Description("int")]
                                    public int ogr_cinsiyet { get; set; } 
                                    [Description("nvarchar-100")]
                                    public string ogr_carikod { get; set; } 
                                    [Description("nvarchar-250")]
                                    public string ogr_adres { get; set; } 
                                    [Description("nvarchar-100")]
                                    public string ogr_il { get; set; } 
                                    [Description("nvarchar-100")]
                                    public string ogr_ilce { get; set; } 
                                    [Description("nvarchar-25")]
                                    public string ogr_semt { get; set; } 
                                    [Description("nvarchar-150")]
                                    public string ogr_anneadi { get; set; } 
                                    [Description("nvarchar-150")]
                                    public string ogr_babaadi { get; set; } 
                                    /// <summary>
                                    /// An int, whereas the two properties after it hold Guids.
                                    /// Callers must set each kind separately, and this one reads 0
                                    /// until they do.
                                    /// </summary>
                                    [Description("int")]
                                    public int ogr_sorumluveliid { get; set; } 
                                    [Description("nvarchar-max")]
                                    public string ogr_kangrubu { get; set; } 
                                    [Description("UNIQUEIDENTIFIER")]
                                    public System.Guid ogr_finansalsorumlu { get; set; } 
                                    [Description("UNIQUEIDENTIFIER")]
                                    public System.Guid ogr_ogrencivelisi { get; set; } 
                                    /// <summary>
                                    /// Another nvarchar-max string with no length given; the class
                                    /// puts no size limit on what is assigned.
                                    /// </summary>
                                    [Description("nvarchar-max")]
                                    public string ogr_ogrencifoto { get; set; } 
                           #endregion
         }
}
