/*
 * Holds one record as typed properties with the oturum_ prefix on a GenerateTables subclass, each
 * tagged with its SQL Server type in a Description. The constructor forwards the SqlCommand. The
 * record has several paired values, such as a list string with a matching int count and start and
 * end DateTimes. The class stores each pair member separately and enforces no agreement between
 * them, so callers must set both sides together.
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
         public class REEL_SINAV_OTURUMBILGILERI : GenerateTables
         {
                  /// <summary>
                  /// Hands the SqlCommand to the base constructor and does no other work.
                  /// </summary>
                  public REEL_SINAV_OTURUMBILGILERI(SqlCommand km) : base(km) { }

                           #region PROPERTY

                                    /// <summary>
                                    /// Only this int carries the asterisk; oturum_guid below is set
                                    /// separately.
                                    /// </summary>
                                    [Description("int*")]
                                    public int oturum_id { get; set; } 
                                    [Description("UNIQUEIDENTIFIER")]
                                    public System.Guid oturum_guid { get; set; } 
                                    [Description("datetime")]
                                    public System.DateTime oturum_createdate { get; set; } 
                                    [Description("int")]
                                    public int oturum_createuser { get; set; } 
                                    [Description("datetime")]
                                    public System.DateTime oturum_lastupdate { get; set; } 
                                    [Description("int")]
                                    public int oturum_lastupuser { get; set; } 
                                    /// <summary>
                                    /// Caller-supplied Guid with no lookup behind it.
                                    /// </summary>
                                    [Description("UNIQUEIDENTIFIER")]
                                    public System.Guid oturum_sinavguid { get; set; } 
                                    /// <summary>
                                    /// An int with no uniqueness or ordering rule enforced here.
                                    /// </summary>
                                    [Description("int")]
                                    public int oturum_no { get; set; } 
                                    [Description("nvarchar-150")]
                                    public string oturum_adi { get; set; } 
                                    /// <summary>
                                    /// bool for bit. false is both the default and a real value, so
                                    /// an unassigned record reads the same as one set to false.
                                    /// </summary>
                                    [Description("bit")]
                                    public bool oturum_aktif { get; set; } 
                                    /// <summary>
                                    /// Non-nullable DateTime, which reads DateTime.MinValue if
                                    /// never set.
                                    /// </summary>
                                    [Description("datetime")]
                                    public System.DateTime oturum_baslangictarihi { get; set; } 
                                    /// <summary>
                                    /// Stored independently of the start value; nothing ensures it
                                    /// falls after it.
                                    /// </summary>
                                    [Description("datetime")]
                                    public System.DateTime oturum_bitistarihi { get; set; } 
                                    /// <summary>
                                    /// A third DateTime, unrelated to the pair above as far as this
                                    /// class goes.
                                    /// </summary>
                                    [Description("datetime")]
                                    public System.DateTime oturum_onlinetarih { get; set; } 
                                    /// <summary>
                                    /// Set independently of oturum_dakika; the flag does not force
                                    /// the int to be non-zero.
                                    /// </summary>
                                    [Description("bit")]
                                    public bool oturum_sureli { get; set; } 
                                    /// <summary>
                                    /// An int that reads 0 until set and is not range-checked.
                                    /// </summary>
                                    [Description("int")]
                                    public int oturum_dakika { get; set; } 
                                    [Description("UNIQUEIDENTIFIER")]
                                    public System.Guid oturum_optikguid { get; set; } 
                                    /// <summary>
                                    /// Length 500 text, stored as given.
                                    /// </summary>
                                    [Description("nvarchar-500")]
                                    public string oturum_optikhttppath { get; set; } 
                                    /// <summary>
                                    /// Length 50 text. oturum_seceneksayisi below is a separate
                                    /// int, and the class does not derive one from the other.
                                    /// </summary>
                                    [Description("nvarchar-50")]
                                    public string oturum_secenekler { get; set; } 
                                    /// <summary>
                                    /// An int held apart from the string above, so a count of 4
                                    /// next to a five-item string would be stored without
                                    /// complaint.
                                    /// </summary>
                                    [Description("int")]
                                    public int oturum_seceneksayisi { get; set; } 
                                    /// <summary>
                                    /// Length 50 text, paired with the int count below but not tied
                                    /// to it.
                                    /// </summary>
                                    [Description("nvarchar-50")]
                                    public string oturum_kitapciklistesi { get; set; } 
                                    /// <summary>
                                    /// An independent int. Callers update it and the list together,
                                    /// because nothing here does it for them.
                                    /// </summary>
                                    [Description("int")]
                                    public int oturum_kitapciksayisi { get; set; } 
                                    /// <summary>
                                    /// An int, 0 until assigned.
                                    /// </summary>
                                    [Description("int")]
                                    public int oturum_optik_form_baslik { get; set; } 
                           #endregion
         }
}
