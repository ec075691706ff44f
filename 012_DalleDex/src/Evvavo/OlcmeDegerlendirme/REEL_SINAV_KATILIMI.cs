/*
 * Holds one record as typed properties on a GenerateTables subclass, prefixed kat_ and tagged with
 * SQL Server types in Description texts. The constructor forwards the SqlCommand. The record has
 * no creation or update stamp fields, only two DateTimes of its own.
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
         public class REEL_SINAV_KATILIMI : GenerateTables
         {
                  /// <summary>
                  /// Forwards the SqlCommand to the base class and does no other work.
                  /// </summary>
                  public REEL_SINAV_KATILIMI(SqlCommand km) : base(km) { }

                           #region PROPERTY

                                    /// <summary>
                                    /// Only this int carries the asterisk in this class.
                                    /// </summary>
                                    [Description("int*")]
                                    public int kat_id { get; set; } 
                                    [Description("int")]
                                    public int kat_userid { get; set; } 
                                    [Description("UNIQUEIDENTIFIER")]
                                    public System.Guid kat_ogrenciguid { get; set; } 
                                    [Description("UNIQUEIDENTIFIER")]
                                    public System.Guid kat_oturumguid { get; set; } 
                                    /// <summary>
                                    /// Length 2 is the tightest limit here. The class does not
                                    /// truncate, so longer strings are kept in the property as
                                    /// assigned.
                                    /// </summary>
                                    [Description("nvarchar-2")]
                                    public string kat_kitapcikturu { get; set; } 
                                    /// <summary>
                                    /// bool paired with bit. false doubles as the default, so an
                                    /// unassigned record reads the same as one set to false.
                                    /// </summary>
                                    [Description("bit")]
                                    public bool kat_katildi { get; set; } 
                                    /// <summary>
                                    /// Non-nullable DateTime: unset reads as DateTime.MinValue.
                                    /// </summary>
                                    [Description("datetime")]
                                    public System.DateTime kat_ilkharekettarihi { get; set; } 
                                    /// <summary>
                                    /// Set separately from kat_ilkharekettarihi; nothing here keeps
                                    /// one before the other.
                                    /// </summary>
                                    [Description("datetime")]
                                    public System.DateTime kat_sonharekettarihi { get; set; } 
                           #endregion
         }
}
