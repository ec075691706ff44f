/*
 * Holds one record as typed auto-properties on a GenerateTables subclass, each tagged with a
 * Description whose text is a SQL Server type name, sometimes followed by a hyphen and a length.
 * The constructor only forwards the SqlCommand to the base class, so anything beyond storing
 * values comes from GenerateTables. Warnings are switched off across the using directives and
 * restored before the namespace, so the class body is still checked.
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
         public class REEL_CEVAP_ANAHTARI : GenerateTables
         {
                  /// <summary>
                  /// Passes the SqlCommand straight to the GenerateTables constructor and does
                  /// nothing else, so every property starts at its type default until a caller
                  /// assigns it.
                  /// </summary>
                  public REEL_CEVAP_ANAHTARI(SqlCommand km) : base(km) { }

                           #region PROPERTY

                                    /// <summary>
                                    /// Of all the Descriptions in this class, only this one carries
                                    /// the trailing asterisk, which sets it apart from the plain
                                    /// UNIQUEIDENTIFIER properties further down.
                                    /// </summary>
                                    [Description("UNIQUEIDENTIFIER*")]
                                    public System.Guid guid { get; set; } 
                                    [Description("datetime")]
                                    public System.DateTime createdate { get; set; } 
                                    [Description("int")]
                                    public int createuser { get; set; } 
                                    [Description("datetime")]
                                    public System.DateTime lastupdate { get; set; } 
                                    [Description("int")]
                                    public int lastupuser { get; set; } 
                                    [Description("nvarchar-100")]
                                    public string subekodu { get; set; } 
                                    [Description("nvarchar-100")]
                                    public string akademikyilkodu { get; set; } 
                                    [Description("UNIQUEIDENTIFIER")]
                                    public System.Guid sinavguid { get; set; } 
                                    [Description("UNIQUEIDENTIFIER")]
                                    public System.Guid dersiguid { get; set; } 
                                    /// <summary>
                                    /// A plain int that reads 0 until set; nothing here enforces a
                                    /// range or a uniqueness rule.
                                    /// </summary>
                                    [Description("int")]
                                    public int soruno { get; set; } 
                                    /// <summary>
                                    /// The hyphenated text gives nvarchar with length 100. The
                                    /// string stays null until assigned, and the class neither
                                    /// trims nor checks its length.
                                    /// </summary>
                                    [Description("nvarchar-100")]
                                    public string cevapsikki { get; set; } 
                                    [Description("nvarchar-100")]
                                    public string kipatcikturu { get; set; } 
                                    [Description("nvarchar-100")]
                                    public string grupismi { get; set; } 
                           #endregion
         }
}
