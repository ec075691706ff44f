/*
 * Holds one record as typed properties on a GenerateTables subclass, with each property's SQL
 * Server type and length written in its Description text. The constructor just forwards the
 * SqlCommand to the base. No property depends on another, and no value is checked or derived here,
 * so all consistency between fields is left to the code that fills them.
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
         public class REEL_OGRENCI_OKULSINIFDUZEYBILGILERI : GenerateTables
         {
                  /// <summary>
                  /// Forwards the SqlCommand to GenerateTables; the record's properties are left at
                  /// their defaults.
                  /// </summary>
                  public REEL_OGRENCI_OKULSINIFDUZEYBILGILERI(SqlCommand km) : base(km) { }

                           #region PROPERTY

                                    /// <summary>
                                    /// The asterisk appears on this Description alone in this
                                    /// class, distinguishing this Guid from ogrenciguid further
                                    /// down.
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
                                    /// A Guid set by the caller; nothing here checks that it
                                    /// matches any other record.
                                    /// </summary>
                                    [Description("UNIQUEIDENTIFIER")]
                                    public System.Guid ogrenciguid { get; set; } 
                                    [Description("nvarchar-250")]
                                    public string okulduzeykodu { get; set; } 
                                    [Description("nvarchar-250")]
                                    public string sinifduzeykodu { get; set; } 
                                    /// <summary>
                                    /// An int that reads 0 until assigned, with no range enforced.
                                    /// </summary>
                                    [Description("int")]
                                    public int gelecegiokulid { get; set; } 
                                    /// <summary>
                                    /// bit pairs with bool, so false is both the default and a
                                    /// stored answer; an unset flag cannot be told from a cleared
                                    /// one.
                                    /// </summary>
                                    [Description("bit")]
                                    public bool ogrencimiz { get; set; } 
                                    /// <summary>
                                    /// Held as an int, while sinifsubekodu below is an nvarchar-50
                                    /// string, so the two are compared or formatted differently by
                                    /// callers.
                                    /// </summary>
                                    [Description("int")]
                                    public int kayitnumarasi { get; set; } 
                                    [Description("nvarchar-50")]
                                    public string sinifsubekodu { get; set; } 
                                    /// <summary>
                                    /// A second independent bool flag; nothing ties its value to
                                    /// ogrencimiz.
                                    /// </summary>
                                    [Description("bit")]
                                    public bool tesvikliogrenci { get; set; } 
                                    /// <summary>
                                    /// Length 100 text that stays null until set.
                                    /// </summary>
                                    [Description("nvarchar-100")]
                                    public string sinavtipi { get; set; } 
                           #endregion
         }
}
