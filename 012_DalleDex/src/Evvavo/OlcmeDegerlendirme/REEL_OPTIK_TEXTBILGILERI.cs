/*
 * Holds one record as typed properties on a GenerateTables subclass, with each SQL Server type and
 * length recorded in a Description. The constructor only forwards the SqlCommand. One property is
 * unbounded text and another is a Guid the caller supplies, and the class checks neither.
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
         public class REEL_OPTIK_TEXTBILGILERI : GenerateTables
         {
                  /// <summary>
                  /// Forwards the SqlCommand to the base constructor; properties start at their
                  /// defaults.
                  /// </summary>
                  public REEL_OPTIK_TEXTBILGILERI(SqlCommand km) : base(km) { }

                           #region PROPERTY

                                    /// <summary>
                                    /// Only this Description carries the asterisk here, setting it
                                    /// apart from sinavguid below.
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
                                    /// <summary>
                                    /// nvarchar-max records no length, so any amount of text can be
                                    /// assigned, and the class does not inspect it.
                                    /// </summary>
                                    [Description("nvarchar-max")]
                                    public string icerik { get; set; } 
                                    /// <summary>
                                    /// A Guid set by the caller, with no check against any other
                                    /// record.
                                    /// </summary>
                                    [Description("UNIQUEIDENTIFIER")]
                                    public System.Guid sinavguid { get; set; } 
                                    /// <summary>
                                    /// Length 150 text, null until set.
                                    /// </summary>
                                    [Description("nvarchar-150")]
                                    public string optikadi { get; set; } 
                           #endregion
         }
}
