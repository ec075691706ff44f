/*
 * Holds one record as typed properties with the sk_ prefix on a GenerateTables subclass, each
 * tagged with its SQL Server type in a Description. The constructor forwards the SqlCommand. The
 * record pairs an int carrying the asterisk with its own Guid, plus an order number and a
 * two-length name.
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
         public class REEL_SINAV_KITAPCIKLARI : GenerateTables
         {
                  /// <summary>
                  /// Hands the SqlCommand to the GenerateTables constructor and stops.
                  /// </summary>
                  public REEL_SINAV_KITAPCIKLARI(SqlCommand km) : base(km) { }

                           #region PROPERTY

                                    /// <summary>
                                    /// The asterisk marks this int, not sk_guid below.
                                    /// </summary>
                                    [Description("int*")]
                                    public int sk_id { get; set; } 
                                    [Description("UNIQUEIDENTIFIER")]
                                    public System.Guid sk_guid { get; set; } 
                                    [Description("datetime")]
                                    public System.DateTime sk_createdate { get; set; } 
                                    [Description("int")]
                                    public int sk_createuser { get; set; } 
                                    [Description("datetime")]
                                    public System.DateTime sk_lastupdate { get; set; } 
                                    [Description("int")]
                                    public int sk_lastupuser { get; set; } 
                                    /// <summary>
                                    /// A Guid set by the caller, stored without lookup.
                                    /// </summary>
                                    [Description("UNIQUEIDENTIFIER")]
                                    public System.Guid sk_sinavguid { get; set; } 
                                    /// <summary>
                                    /// A plain int with no uniqueness or sequence rule enforced in
                                    /// this class.
                                    /// </summary>
                                    [Description("int")]
                                    public int sk_sirano { get; set; } 
                                    /// <summary>
                                    /// Length 2 in its Description. Nothing here limits or pads the
                                    /// string, which stays null until set.
                                    /// </summary>
                                    [Description("nvarchar-2")]
                                    public string sk_kitapcikadi { get; set; } 
                           #endregion
         }
}
