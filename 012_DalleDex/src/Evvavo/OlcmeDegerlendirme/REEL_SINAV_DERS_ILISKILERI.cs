/*
 * Holds one record as typed properties on a GenerateTables subclass, with SQL Server types and
 * lengths in the Description texts. The constructor forwards the SqlCommand. Three Guids near the
 * end and an int count are stored exactly as assigned, with no validation or derived values.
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
         public class REEL_SINAV_DERS_ILISKILERI : GenerateTables
         {
                  /// <summary>
                  /// Hands the SqlCommand to the base constructor and nothing more.
                  /// </summary>
                  public REEL_SINAV_DERS_ILISKILERI(SqlCommand km) : base(km) { }

                           #region PROPERTY

                                    /// <summary>
                                    /// Only this Description is marked with the asterisk in this
                                    /// class.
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
                                    /// Length 500 text, null until assigned.
                                    /// </summary>
                                    [Description("nvarchar-500")]
                                    public string dersadi { get; set; } 
                                    /// <summary>
                                    /// A plain int that reads 0 until set. Negative values are not
                                    /// rejected here.
                                    /// </summary>
                                    [Description("int")]
                                    public int derssorusayisi { get; set; } 
                                    /// <summary>
                                    /// Caller-supplied Guid, not checked against any other record.
                                    /// </summary>
                                    [Description("UNIQUEIDENTIFIER")]
                                    public System.Guid sinavguid { get; set; } 
                                    /// <summary>
                                    /// Set independently of sinavguid and puanguid; no rule here
                                    /// links the three.
                                    /// </summary>
                                    [Description("UNIQUEIDENTIFIER")]
                                    public System.Guid grupguid { get; set; } 
                                    /// <summary>
                                    /// Another stored Guid with no lookup behind it.
                                    /// </summary>
                                    [Description("UNIQUEIDENTIFIER")]
                                    public System.Guid puanguid { get; set; } 
                           #endregion
         }
}
