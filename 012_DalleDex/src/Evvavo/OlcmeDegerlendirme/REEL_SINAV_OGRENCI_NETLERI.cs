/*
 * Holds one record as typed properties with the net_ prefix on a GenerateTables subclass, each
 * tagged with its SQL Server type in a Description. The constructor forwards the SqlCommand. Three
 * int counts and a decimal are stored as assigned, and this class computes no value from the
 * others, so keeping them consistent is the caller's job.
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
         public class REEL_SINAV_OGRENCI_NETLERI : GenerateTables
         {
                  /// <summary>
                  /// Forwards the SqlCommand to GenerateTables and does nothing more.
                  /// </summary>
                  public REEL_SINAV_OGRENCI_NETLERI(SqlCommand km) : base(km) { }

                           #region PROPERTY

                                    /// <summary>
                                    /// The asterisk marks this int, not net_guid below.
                                    /// </summary>
                                    [Description("int*")]
                                    public int net_id { get; set; } 
                                    [Description("UNIQUEIDENTIFIER")]
                                    public System.Guid net_guid { get; set; } 
                                    [Description("datetime")]
                                    public System.DateTime net_createdate { get; set; } 
                                    [Description("int")]
                                    public int net_createuser { get; set; } 
                                    [Description("datetime")]
                                    public System.DateTime net_lastupdate { get; set; } 
                                    [Description("int")]
                                    public int net_lastupuser { get; set; } 
                                    /// <summary>
                                    /// Four Guids follow, each caller-supplied and not checked
                                    /// against any other record.
                                    /// </summary>
                                    [Description("UNIQUEIDENTIFIER")]
                                    public System.Guid net_sinavguid { get; set; } 
                                    [Description("UNIQUEIDENTIFIER")]
                                    public System.Guid net_oturumguid { get; set; } 
                                    [Description("UNIQUEIDENTIFIER")]
                                    public System.Guid net_ogrenciguid { get; set; } 
                                    [Description("UNIQUEIDENTIFIER")]
                                    public System.Guid net_sblguid { get; set; } 
                                    /// <summary>
                                    /// An int count that reads 0 until set.
                                    /// </summary>
                                    [Description("int")]
                                    public int net_dogrusayisi { get; set; } 
                                    /// <summary>
                                    /// Stored independently of net_dogrusayisi; nothing keeps the
                                    /// counts in step.
                                    /// </summary>
                                    [Description("int")]
                                    public int net_yanlissayisi { get; set; } 
                                    /// <summary>
                                    /// A third independent count, 0 until assigned.
                                    /// </summary>
                                    [Description("int")]
                                    public int net_bossayisi { get; set; } 
                                    /// <summary>
                                    /// The Description text is float while the property is a
                                    /// decimal, which holds base-ten values exactly rather than as
                                    /// binary floating point. This class does not compute it from
                                    /// the three counts above.
                                    /// </summary>
                                    [Description("float")]
                                    public decimal net_netsayisi { get; set; } 
                           #endregion
         }
}
