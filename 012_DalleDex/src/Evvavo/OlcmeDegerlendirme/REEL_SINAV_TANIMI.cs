/*
 * Holds one record as typed properties with the snv_ prefix on a GenerateTables subclass, each
 * tagged with its SQL Server type in a Description. The constructor forwards the SqlCommand.
 * Besides identifiers and stamps, it keeps several ints and flags plus an option count next to an
 * option string. None of these is validated or derived from another, so callers must keep related
 * pairs in agreement.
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
         public class REEL_SINAV_TANIMI : GenerateTables
         {
                  /// <summary>
                  /// Forwards the SqlCommand to the base class and adds no setup.
                  /// </summary>
                  public REEL_SINAV_TANIMI(SqlCommand km) : base(km) { }

                           #region PROPERTY

                                    /// <summary>
                                    /// Only this int carries the asterisk; snv_guid is a separate
                                    /// value.
                                    /// </summary>
                                    [Description("int*")]
                                    public int snv_id { get; set; } 
                                    [Description("UNIQUEIDENTIFIER")]
                                    public System.Guid snv_guid { get; set; } 
                                    [Description("datetime")]
                                    public System.DateTime snv_createdate { get; set; } 
                                    [Description("int")]
                                    public int snv_createuser { get; set; } 
                                    [Description("datetime")]
                                    public System.DateTime snv_lastupdate { get; set; } 
                                    [Description("int")]
                                    public int snv_lastupuser { get; set; } 
                                    /// <summary>
                                    /// Length 150 here, unlike the length 100 used for
                                    /// similar-looking code fields in other classes.
                                    /// </summary>
                                    [Description("nvarchar-150")]
                                    public string snv_subekodu { get; set; } 
                                    [Description("nvarchar-150")]
                                    public string snv_akademikyil { get; set; } 
                                    /// <summary>
                                    /// Non-nullable DateTime, which reads DateTime.MinValue when
                                    /// never set.
                                    /// </summary>
                                    [Description("datetime")]
                                    public System.DateTime snv_tarih { get; set; } 
                                    [Description("nvarchar-150")]
                                    public string snv_adi { get; set; } 
                                    /// <summary>
                                    /// A plain int that is 0 until assigned. The class does not
                                    /// guard against that value being used as a divisor.
                                    /// </summary>
                                    [Description("int")]
                                    public int snv_bolensayisi { get; set; } 
                                    /// <summary>
                                    /// Two caller-supplied Guids, stored without lookup.
                                    /// </summary>
                                    [Description("UNIQUEIDENTIFIER")]
                                    public System.Guid snv_puanguid { get; set; } 
                                    [Description("UNIQUEIDENTIFIER")]
                                    public System.Guid snv_tipguid { get; set; } 
                                    /// <summary>
                                    /// bool for bit; false is both the default and a stored choice.
                                    /// </summary>
                                    [Description("bit")]
                                    public bool snv_online { get; set; } 
                                    /// <summary>
                                    /// Bare int codes with no enum, so their meaning lies outside
                                    /// this class.
                                    /// </summary>
                                    [Description("int")]
                                    public int snv_turu { get; set; } 
                                    [Description("int")]
                                    public int snv_formtipi { get; set; } 
                                    /// <summary>
                                    /// Stored apart from snv_secenekleri; a count of 5 beside a
                                    /// four-item string is kept as given.
                                    /// </summary>
                                    [Description("int")]
                                    public int snv_seceneksayisi { get; set; } 
                                    /// <summary>
                                    /// Length 100 text, independent of the count above.
                                    /// </summary>
                                    [Description("nvarchar-100")]
                                    public string snv_secenekleri { get; set; } 
                                    /// <summary>
                                    /// A flag this class never sets itself. It stays false until a
                                    /// caller assigns true.
                                    /// </summary>
                                    [Description("bit")]
                                    public bool snv_degerlendirildi { get; set; } 
                           #endregion
         }
}
