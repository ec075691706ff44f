/*
 * Holds one small record as typed properties on a GenerateTables subclass, with SQL Server types
 * and lengths in the Description texts. The constructor only forwards the SqlCommand. The class
 * has a single field beyond the shared opening ones, and it does no validation.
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
         public class REEL_OPTIK_FORM_TANIMLARI : GenerateTables
         {
                  /// <summary>
                  /// Hands the SqlCommand to the GenerateTables constructor; nothing else runs
                  /// here.
                  /// </summary>
                  public REEL_OPTIK_FORM_TANIMLARI(SqlCommand km) : base(km) { }

                           #region PROPERTY

                                    /// <summary>
                                    /// The trailing asterisk marks this Description alone among the
                                    /// properties in this class.
                                    /// </summary>
                                    [Description("UNIQUEIDENTIFIER*")]
                                    public System.Guid guid { get; set; } 
                                    /// <summary>
                                    /// Non-nullable DateTime, so an unset value reads as
                                    /// DateTime.MinValue.
                                    /// </summary>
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
                                    /// <summary>
                                    /// The only text specific to this record, with length 500 in
                                    /// its Description. It stays null until assigned.
                                    /// </summary>
                                    [Description("nvarchar-500")]
                                    public string optikformaadi { get; set; } 
                           #endregion
         }
}
