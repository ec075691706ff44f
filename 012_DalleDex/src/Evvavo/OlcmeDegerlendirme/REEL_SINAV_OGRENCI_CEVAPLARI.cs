/*
 * Holds one record as typed properties with the cvp_ prefix on a GenerateTables subclass, each
 * tagged with a SQL Server type in its Description. The constructor forwards the SqlCommand. Three
 * length-150 strings are stored side by side without any parsing or cross-checking, and one
 * further string has no fixed length.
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
         public class REEL_SINAV_OGRENCI_CEVAPLARI : GenerateTables
         {
                  /// <summary>
                  /// Passes the SqlCommand to the base class; properties keep their defaults until
                  /// set.
                  /// </summary>
                  public REEL_SINAV_OGRENCI_CEVAPLARI(SqlCommand km) : base(km) { }

                           #region PROPERTY

                                    /// <summary>
                                    /// Only this int carries the asterisk, not cvp_guid.
                                    /// </summary>
                                    [Description("int*")]
                                    public int cvp_id { get; set; } 
                                    [Description("UNIQUEIDENTIFIER")]
                                    public System.Guid cvp_guid { get; set; } 
                                    [Description("datetime")]
                                    public System.DateTime cvp_createdate { get; set; } 
                                    [Description("int")]
                                    public int cvp_createuser { get; set; } 
                                    [Description("datetime")]
                                    public System.DateTime cvp_lastupdate { get; set; } 
                                    [Description("int")]
                                    public int cvp_lastupuser { get; set; } 
                                    /// <summary>
                                    /// Three Guids follow, each set independently by the caller
                                    /// with no check that they belong together.
                                    /// </summary>
                                    [Description("UNIQUEIDENTIFIER")]
                                    public System.Guid cvp_sinavguid { get; set; } 
                                    [Description("UNIQUEIDENTIFIER")]
                                    public System.Guid cvp_ogrenciguid { get; set; } 
                                    [Description("UNIQUEIDENTIFIER")]
                                    public System.Guid cvp_sblguid { get; set; } 
                                    /// <summary>
                                    /// Length 150 text, stored as given.
                                    /// </summary>
                                    [Description("nvarchar-150")]
                                    public string cvp_ogrencicevap { get; set; } 
                                    /// <summary>
                                    /// Kept as a separate string from cvp_ogrencicevap; this class
                                    /// derives neither from the other.
                                    /// </summary>
                                    [Description("nvarchar-150")]
                                    public string cvp_dogruyanlis { get; set; } 
                                    /// <summary>
                                    /// A third length-150 string, independent of the two above.
                                    /// </summary>
                                    [Description("nvarchar-150")]
                                    public string cvp_artieksi { get; set; } 
                                    /// <summary>
                                    /// Written as nvarchar-MAX in upper case, unlike the lower-case
                                    /// max elsewhere. Any code that compares these texts
                                    /// case-sensitively would see them as different.
                                    /// </summary>
                                    [Description("nvarchar-MAX")]
                                    public string cvp_cvpmsguid { get; set; } 
                           #endregion
         }
}
