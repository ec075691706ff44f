/*
 * Holds one record as typed properties on a GenerateTables subclass, each tagged with a
 * Description naming its SQL Server type and, for text, a length. The constructor only forwards
 * the SqlCommand. The two int properties near the end are stored as given and never checked
 * against each other or against any limit.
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
         public class REEL_OPTIK_FORM_ALAN_TANIMLARI : GenerateTables
         {
                  /// <summary>
                  /// Forwards the SqlCommand to the base class and adds no other setup.
                  /// </summary>
                  public REEL_OPTIK_FORM_ALAN_TANIMLARI(SqlCommand km) : base(km) { }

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
                                    /// Length 500 in its Description, the longest text in this
                                    /// class; no trimming happens here.
                                    /// </summary>
                                    [Description("nvarchar-500")]
                                    public string alanadi { get; set; } 
                                    /// <summary>
                                    /// A plain int, 0 until assigned. Negative values are accepted
                                    /// because the class does no validation.
                                    /// </summary>
                                    [Description("int")]
                                    public int baslangic { get; set; } 
                                    /// <summary>
                                    /// Stored independently of baslangic. A pair such as 10 and 5
                                    /// is kept exactly as given, with no check that the two fit
                                    /// together.
                                    /// </summary>
                                    [Description("int")]
                                    public int uzunluk { get; set; } 
                                    /// <summary>
                                    /// A Guid supplied by the caller; no lookup confirms it exists.
                                    /// </summary>
                                    [Description("UNIQUEIDENTIFIER")]
                                    public System.Guid optikformguid { get; set; } 
                           #endregion
         }
}
