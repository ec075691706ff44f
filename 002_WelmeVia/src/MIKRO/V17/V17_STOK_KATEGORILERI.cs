/*
 * Carries one record's values as auto-properties, each tagged in its Description with a SQL Server
 * column type, and does nothing beyond storing them. The first 25 properties repeat, under the
 * ktg_ prefix, the shared opening block of the other two classes. The record ends with three
 * strings: ktg_kod (nvarchar-25), ktg_isim (nvarchar-50) and ktg_aciklama (nvarchar-90).
 */
using TeldaRia;
using System;
using System.ComponentModel;
namespace WelmeVia.MIKRO.V17
{
    public class V17_STOK_KATEGORILERI : MIKROBASE
    {
        public V17_STOK_KATEGORILERI() : base() { }
        /// <summary>
        /// The asterisk marks ktg_Guid the same way it marks the leading Guid of the other two
        /// classes.
        /// </summary>
        [Description("uniqueidentifier*")]
		public Guid ktg_Guid { get; set; }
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
		public DateTime ktg_create_date { get; set; }
		[Description("int")]
		public int ktg_lastup_user { get; set; }
		[Description("datetime")]
		public DateTime ktg_lastup_date { get; set; }
		[Description("nvarchar-127")]
		public string ktg_special1 { get; set; }
		[Description("nvarchar-127")]
		public string ktg_special2 { get; set; }
		[Description("nvarchar-127")]
		public string ktg_special3 { get; set; }
		[Description("int")]
		public int ktg_MainProgramNo { get; set; }
		[Description("nvarchar-10")]
		public string ktg_VersionNo { get; set; }
		[Description("nvarchar-10")]
		public string ktg_MenuNo { get; set; }
		[Description("nvarchar-40")]
		public string ktg_MikroSpecial1 { get; set; }
		[Description("nvarchar-40")]
		public string ktg_MikroSpecial2 { get; set; }
		[Description("nvarchar-40")]
		public string ktg_MikroSpecial3 { get; set; }
		[Description("tinyint")]
		public byte ktg_ExternalProgramType { get; set; }
		[Description("nvarchar-127")]
		public string ktg_ExternalProgramId { get; set; }
		[Description("int")]
		public int ktg_Hash { get; set; }
		/// <summary>
		/// These string lengths are only recorded in the tags; a longer string assigned here is
		/// neither cut nor rejected.
		/// </summary>
		[Description("nvarchar-25")]
		public string ktg_kod { get; set; }
		[Description("nvarchar-50")]
		public string ktg_isim { get; set; }
		[Description("nvarchar-90")]
		public string ktg_aciklama { get; set; }
    }
}
