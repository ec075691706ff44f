/*
 * Holds one record as typed properties on a GenerateTables subclass, each carrying a Description
 * with its SQL Server type and, for text, a length. The constructor forwards the SqlCommand. The
 * record has two ints and a long text field after the shared opening ones, and none is
 * range-checked or derived from the others.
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
         public class REEL_SINAV_LOCATION_DERSLIKLERI : GenerateTables
         {
                  /// <summary>
                  /// Passes the SqlCommand to the base constructor; nothing else happens here.
                  /// </summary>
                  public REEL_SINAV_LOCATION_DERSLIKLERI(SqlCommand km) : base(km) { }

                           #region PROPERTY

                                    /// <summary>
                                    /// Only this Description carries the asterisk in this class.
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
                                    /// Length 500 text, null until set.
                                    /// </summary>
                                    [Description("nvarchar-500")]
                                    public string derslik { get; set; } 
                                    /// <summary>
                                    /// Caller-supplied Guid with no existence check.
                                    /// </summary>
                                    [Description("UNIQUEIDENTIFIER")]
                                    public System.Guid locationguid { get; set; } 
                                    /// <summary>
                                    /// An int that reads 0 until assigned; negative values are not
                                    /// rejected.
                                    /// </summary>
                                    [Description("int")]
                                    public int konteyjan { get; set; } 
                                    /// <summary>
                                    /// Independent of konteyjan; no relation between the two ints
                                    /// is enforced.
                                    /// </summary>
                                    [Description("int")]
                                    public int opsiyon { get; set; } 
                                    /// <summary>
                                    /// Length 1000 is the longest fixed length in this class. The
                                    /// string is stored as given.
                                    /// </summary>
                                    [Description("nvarchar-1000")]
                                    public string blokvekatbilgisi { get; set; } 
                           #endregion
         }
}
