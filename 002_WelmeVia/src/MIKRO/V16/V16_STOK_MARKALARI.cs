/*
 * Declares one row class deriving from MIKROBASE with the sixteen shared bookkeeping properties
 * under an mrk_ prefix, then two nvarchar properties, and no logic.
 */
using System;
using System.ComponentModel;
using WelmeVia;

namespace WelmeVia.MIKRO.V16
{
    /// <summary>
    /// Property types follow the same tag mapping as the other row classes; the asterisk again
    /// marks only the first uniqueidentifier.
    /// </summary>
    public class V16_STOK_MARKALARI : MIKROBASE
    {
        /// <summary>
        /// Empty, so every property keeps its CLR default until it is set.
        /// </summary>
        public V16_STOK_MARKALARI()
        {
            

        }
	[Description("uniqueidentifier*")]
	public System.Guid mrk_Guid { get; set; }
	[Description("int")]
	public int mrk_DBCno { get; set; }
	[Description("int")]
	public int mrk_SpecRECno { get; set; }
	[Description("bit")]
	public bool mrk_iptal { get; set; }
	[Description("int")]
	public int mrk_fileid { get; set; }
	[Description("bit")]
	public bool mrk_hidden { get; set; }
	[Description("bit")]
	public bool mrk_kilitli { get; set; }
	[Description("bit")]
	public bool mrk_degisti { get; set; }
	[Description("int")]
	public int mrk_checksum { get; set; }
	[Description("int")]
	public int mrk_create_user { get; set; }
	[Description("datetime")]
	public System.DateTime mrk_create_date { get; set; }
	[Description("int")]
	public int mrk_lastup_user { get; set; }
	[Description("datetime")]
	public System.DateTime mrk_lastup_date { get; set; }
	[Description("nvarchar-4")]
	public string mrk_special1 { get; set; }
	[Description("nvarchar-4")]
	public string mrk_special2 { get; set; }
	[Description("nvarchar-4")]
	public string mrk_special3 { get; set; }
	/// <summary>
	/// Tagged nvarchar-25 and nvarchar-90; nothing in the class enforces either length.
	/// </summary>
	[Description("nvarchar-25")]
	public string mrk_kod { get; set; }
	[Description("nvarchar-90")]
	public string mrk_ismi { get; set; }




    }
}
