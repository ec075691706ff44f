/*
 * Declares one row class deriving from MIKROBASE with the same sixteen tagged bookkeeping
 * properties under a ktg_ prefix, followed by three nvarchar properties; it holds no logic.
 */
using System;
using System.ComponentModel;
using WelmeVia;

namespace WelmeVia.MIKRO.V16
{
    /// <summary>
    /// Each property carries a Description tag naming its SQL column type, and the CLR types follow
    /// the same mapping as the other row classes.
    /// </summary>
    public class V16_STOK_KATEGORILERI : MIKROBASE
    {
        /// <summary>
        /// Empty body, so the string properties start as null and the Guid starts as Guid.Empty.
        /// </summary>
        public V16_STOK_KATEGORILERI()
        {
            

        }
	[Description("uniqueidentifier*")]
	public System.Guid ktg_Guid { get; set; }
	[Description("int")]
	public int ktg_DBCno { get; set; }
	[Description("int")]
	public int ktg_SpecRECno { get; set; }
	[Description("bit")]
	public bool ktg_iptal { get; set; }
	[Description("int")]
	public int ktg_fileid { get; set; }
	[Description("bit")]
	public bool ktg_hidden { get; set; }
	[Description("bit")]
	public bool ktg_kilitli { get; set; }
	[Description("bit")]
	public bool ktg_degisti { get; set; }
	[Description("int")]
	public int ktg_checksum { get; set; }
	[Description("int")]
	public int ktg_create_user { get; set; }
	[Description("datetime")]
	public System.DateTime ktg_create_date { get; set; }
	[Description("int")]
	public int ktg_lastup_user { get; set; }
	[Description("datetime")]
	public System.DateTime ktg_lastup_date { get; set; }
	[Description("nvarchar-4")]
	public string ktg_special1 { get; set; }
	[Description("nvarchar-4")]
	public string ktg_special2 { get; set; }
	[Description("nvarchar-4")]
	public string ktg_special3 { get; set; }
	/// <summary>
	/// Lengths 25, 50 and 90 come only from the tags; the setters accept strings of any length.
	/// </summary>
	[Description("nvarchar-25")]
	public string ktg_kod { get; set; }
	[Description("nvarchar-50")]
	public string ktg_isim { get; set; }
	[Description("nvarchar-90")]
	public string ktg_aciklama { get; set; }




    }
}
