/*
 * Holds one record as typed properties with the puan_ prefix on a GenerateTables subclass, each
 * tagged with its SQL Server type in a Description. The constructor forwards the SqlCommand. A
 * decimal value and an int rank are stored as given, and this class does no ranking or rounding.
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
         public class REEL_SINAV_PUANLARI : GenerateTables
         {
                  /// <summary>
                  /// Passes the SqlCommand to GenerateTables; nothing else runs here.
                  /// </summary>
                  public REEL_SINAV_PUANLARI(SqlCommand km) : base(km) { }

                           #region PROPERTY

                                    /// <summary>
                                    /// The asterisk marks this int, not puan_guid.
                                    /// </summary>
                                    [Description("int*")]
                                    public int puan_id { get; set; } 
                                    [Description("UNIQUEIDENTIFIER")]
                                    public System.Guid puan_guid { get; set; } 
                                    [Description("datetime")]
                                    public System.DateTime puan_createdate { get; set; } 
                                    [Description("int")]
                                    public int puan_createuser { get; set; } 
                                    [Description("datetime")]
                                    public System.DateTime puan_lastupdate { get; set; } 
                                    [Description("int")]
                                    public int puan_lastupuser { get; set; } 
                                    /// <summary>
                                    /// Two caller-supplied Guids follow, neither checked against
                                    /// any other record.
                                    /// </summary>
                                    [Description("UNIQUEIDENTIFIER")]
                                    public System.Guid puan_sinavguid { get; set; } 
                                    [Description("UNIQUEIDENTIFIER")]
                                    public System.Guid puan_ogrenciguid { get; set; } 
                                    /// <summary>
                                    /// The Description says float but the property is a decimal,
                                    /// which keeps base-ten values exactly.
                                    /// </summary>
                                    [Description("float")]
                                    public decimal puan_puan { get; set; } 
                                    /// <summary>
                                    /// An int set by the caller. Ties and gaps are not prevented
                                    /// here, so two records may share one number.
                                    /// </summary>
                                    [Description("int")]
                                    public int puan_genelsiralama { get; set; } 
                           #endregion
         }
}
