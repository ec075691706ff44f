/*
 * Holds one small record on a GenerateTables subclass: the shared identifier, stamp and code
 * fields plus one text field, each with its SQL Server type in a Description. The constructor only
 * forwards the SqlCommand, and no value is checked.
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
         public class REEL_SINAV_LOCATION_TANIMLARI : GenerateTables
         {
                  /// <summary>
                  /// Forwards the SqlCommand to GenerateTables and does no other setup.
                  /// </summary>
                  public REEL_SINAV_LOCATION_TANIMLARI(SqlCommand km) : base(km) { }

                           #region PROPERTY

                                    /// <summary>
                                    /// The asterisk appears only on this Description here.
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
                                    /// <summary>
                                    /// Length 100 text that stays null until a caller sets it.
                                    /// </summary>
                                    [Description("nvarchar-100")]
                                    public string subekodu { get; set; } 
                                    [Description("nvarchar-100")]
                                    public string akademikyilkodu { get; set; } 
                                    /// <summary>
                                    /// Length 500 text, the one field beyond the shared ones. It is
                                    /// not trimmed or validated here.
                                    /// </summary>
                                    [Description("nvarchar-500")]
                                    public string location { get; set; } 
                           #endregion
         }
}
