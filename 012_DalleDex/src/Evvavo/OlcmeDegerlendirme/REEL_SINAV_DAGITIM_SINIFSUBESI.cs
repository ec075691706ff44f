/*
 * Holds a three-Guid record on a GenerateTables subclass, with no date, user or code fields. The
 * constructor forwards the SqlCommand. All three values are supplied by callers and never checked
 * here.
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
         public class REEL_SINAV_DAGITIM_SINIFSUBESI : GenerateTables
         {
                  /// <summary>
                  /// Passes the SqlCommand to GenerateTables and does nothing else.
                  /// </summary>
                  public REEL_SINAV_DAGITIM_SINIFSUBESI(SqlCommand km) : base(km) { }

                           #region PROPERTY

                                    /// <summary>
                                    /// Only the first of the three Guids carries the asterisk.
                                    /// </summary>
                                    [Description("UNIQUEIDENTIFIER*")]
                                    public System.Guid dag_snfsube_guid { get; set; } 
                                    /// <summary>
                                    /// A Guid set independently of the other two; nothing prevents
                                    /// duplicates across records.
                                    /// </summary>
                                    [Description("UNIQUEIDENTIFIER")]
                                    public System.Guid dag_snfsube_sinavguid { get; set; } 
                                    /// <summary>
                                    /// Like the previous Guid, this is only stored, never
                                    /// validated.
                                    /// </summary>
                                    [Description("UNIQUEIDENTIFIER")]
                                    public System.Guid dag_snfsube_sinifsubeguid { get; set; } 
                           #endregion
         }
}
