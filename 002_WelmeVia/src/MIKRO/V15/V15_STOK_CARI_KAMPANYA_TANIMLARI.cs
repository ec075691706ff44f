/*
 * Holds one kampanya_ row as independent auto-properties, each tagged with a Description string
 * naming a SQL Server column type. Only kampanya_RECno is tagged "int*"; every other int here is
 * "int". The class has no methods, so defaults and lengths are left to whoever fills and reads it.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V15
{
    public class V15_STOK_CARI_KAMPANYA_TANIMLARI : MIKRO.MIKROBASE
    {
 

       

       

    [Description("int*")]
    public int kampanya_RECno { get; set; }
    		[Description("int")]
		public int kampanya_RECid_DBCno { get; set; }
		[Description("int")]
		public int kampanya_RECid_RECno { get; set; }
		[Description("int")]
		public int kampanya_SpecRECno { get; set; }
		[Description("bit")]
		public bool kampanya_iptal { get; set; }
		[Description("int")]
		public int kampanya_fileid { get; set; }
		[Description("bit")]
		public bool kampanya_hidden { get; set; }
		[Description("bit")]
		public bool kampanya_kilitli { get; set; }
		[Description("bit")]
		public bool kampanya_degisti { get; set; }
		[Description("int")]
		public int kampanya_checksum { get; set; }
		[Description("int")]
		public int kampanya_create_user { get; set; }
		[Description("datetime")]
		public DateTime kampanya_create_date { get; set; }
		[Description("int")]
		public int kampanya_lastup_user { get; set; }
		[Description("datetime")]
		public DateTime kampanya_lastup_date { get; set; }
		[Description("nvarchar-4")]
		public string kampanya_special1 { get; set; }
		[Description("nvarchar-4")]
		public string kampanya_special2 { get; set; }
		[Description("nvarchar-4")]
		public string kampanya_special3 { get; set; }
		/// <summary>
		/// kampanya_stok_kod and kampanya_cari_kod are tagged "nvarchar-4", whereas sth_stok_kod
		/// and sth_cari_kodu in the sth_ classes are tagged "nvarchar-25". The C# type is string in
		/// both.
		/// </summary>
		[Description("nvarchar-4")]
		public string kampanya_stok_kod { get; set; }
		[Description("nvarchar-4")]
		public string kampanya_cari_kod { get; set; }
		[Description("nvarchar-50")]
		public string kampanya_aciklama { get; set; }
		[Description("int")]
		public int kampanya_ilave_vade { get; set; }
		[Description("float")]
		public decimal kampanya_ilave_iskonto { get; set; }
		[Description("tinyint")]
		public byte kampanya_iskonto_no { get; set; }
	}
}
