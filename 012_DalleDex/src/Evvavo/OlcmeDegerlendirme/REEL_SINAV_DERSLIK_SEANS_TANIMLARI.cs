/*
 * Holds one record as typed properties on a GenerateTables subclass, each tagged with a
 * Description naming its SQL Server type. The constructor forwards the SqlCommand and nothing
 * more. Three Guids and one DateTime after the shared opening fields are all caller-supplied, and
 * no check ties them together.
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
         public class REEL_SINAV_DERSLIK_SEANS_TANIMLARI : GenerateTables
         {
                  /// <summary>
                  /// Forwards the SqlCommand to the base class; no defaults are set here.
                  /// </summary>
                  public REEL_SINAV_DERSLIK_SEANS_TANIMLARI(SqlCommand km) : base(km) { }

                           #region PROPERTY

                                    /// <summary>
                                    /// The asterisk appears on this Description only, not on the
                                    /// three other UNIQUEIDENTIFIER properties below.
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
                                    /// Caller-supplied Guid with no existence check.
                                    /// </summary>
                                    [Description("UNIQUEIDENTIFIER")]
                                    public System.Guid derslikguid { get; set; } 
                                    /// <summary>
                                    /// Independent of derslikguid; the class does not enforce any
                                    /// pairing between them.
                                    /// </summary>
                                    [Description("UNIQUEIDENTIFIER")]
                                    public System.Guid locationguid { get; set; } 
                                    /// <summary>
                                    /// A datetime beyond the creation and update stamps above.
                                    /// Being non-nullable, it reads DateTime.MinValue if never set.
                                    /// </summary>
                                    [Description("datetime")]
                                    public System.DateTime seans { get; set; } 
                                    /// <summary>
                                    /// Another caller-supplied Guid, stored as given.
                                    /// </summary>
                                    [Description("UNIQUEIDENTIFIER")]
                                    public System.Guid sinavguid { get; set; } 
                           #endregion
         }
}
