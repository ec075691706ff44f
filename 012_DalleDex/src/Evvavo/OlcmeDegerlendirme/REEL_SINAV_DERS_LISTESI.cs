/*
 * Holds one record as typed properties on a GenerateTables subclass, all sharing the sdl_ prefix
 * and each tagged with a Description of its SQL Server type. The constructor forwards the
 * SqlCommand. The record has both an int carrying the asterisk and a separate Guid, and the class
 * leaves filling both to callers.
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
         public class REEL_SINAV_DERS_LISTESI : GenerateTables
         {
                  /// <summary>
                  /// Passes the SqlCommand to GenerateTables; properties keep their defaults until
                  /// set.
                  /// </summary>
                  public REEL_SINAV_DERS_LISTESI(SqlCommand km) : base(km) { }

                           #region PROPERTY

                                    /// <summary>
                                    /// The asterisk sits on this int, not on sdl_guid below, so the
                                    /// two exist side by side and are assigned separately.
                                    /// </summary>
                                    [Description("int*")]
                                    public int sdl_id { get; set; } 
                                    [Description("UNIQUEIDENTIFIER")]
                                    public System.Guid sdl_guid { get; set; } 
                                    [Description("datetime")]
                                    public System.DateTime sdl_createdate { get; set; } 
                                    [Description("int")]
                                    public int sdl_createuser { get; set; } 
                                    [Description("datetime")]
                                    public System.DateTime sdl_lastupdate { get; set; } 
                                    [Description("int")]
                                    public int sdl_lastupuser { get; set; } 
                                    [Description("UNIQUEIDENTIFIER")]
                                    public System.Guid sdl_oturumguid { get; set; } 
                                    /// <summary>
                                    /// Caller-supplied Guid with no existence check.
                                    /// </summary>
                                    [Description("UNIQUEIDENTIFIER")]
                                    public System.Guid sdl_dersguid { get; set; } 
                                    /// <summary>
                                    /// Only length 50 is given in its Description, the shortest
                                    /// text in this class.
                                    /// </summary>
                                    [Description("nvarchar-50")]
                                    public string sdl_aciklama { get; set; } 
                                    /// <summary>
                                    /// An int with no uniqueness or ordering rule enforced here;
                                    /// two records may hold the same value.
                                    /// </summary>
                                    [Description("int")]
                                    public int sdl_sirano { get; set; } 
                                    /// <summary>
                                    /// Reads 0 until set and is not checked against any other
                                    /// count.
                                    /// </summary>
                                    [Description("int")]
                                    public int sdl_sorusayisi { get; set; } 
                                    /// <summary>
                                    /// Length 500 text, stored as given without format checks.
                                    /// </summary>
                                    [Description("nvarchar-500")]
                                    public string sdl_httppath { get; set; } 
                           #endregion
         }
}
