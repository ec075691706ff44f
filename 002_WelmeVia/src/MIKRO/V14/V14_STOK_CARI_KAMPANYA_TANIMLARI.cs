/*
 * Holds one record of tagged auto-properties derived from MIKROBASE. Each member carries a
 * Description string naming a column type, readable through DescriptionAttribute. After the shared
 * header members come two nvarchar-4 codes, an nvarchar-50 text, an int, a float-tagged decimal
 * and a tinyint held as byte.
 */
using System;
using TeldaRia;
using System.ComponentModel;
using Newtonsoft.Json;
namespace WelmeVia.MIKRO.V14
{
    public class V14_STOK_CARI_KAMPANYA_TANIMLARI : MIKROBASE
    {
		public V14_STOK_CARI_KAMPANYA_TANIMLARI()
		{}
        /// <summary>
        /// "int*" appears only on this first member; every other int member is tagged plain "int".
        /// </summary>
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
        [Description("nvarchar-4")]
        public string kampanya_stok_kod { get; set; }
        [Description("nvarchar-4")]
        public string kampanya_cari_kod { get; set; }
        [Description("nvarchar-50")]
        public string kampanya_aciklama { get; set; }
        /// <summary>
        /// These three last members are independent auto-properties. The byte accepts 0 to 255, and
        /// nothing here ties its value to any other member.
        /// </summary>
        [Description("int")]
        public int kampanya_ilave_vade { get; set; }
        [Description("float")]
        public decimal kampanya_ilave_iskonto { get; set; }
        [Description("tinyint")]
        public byte kampanya_iskonto_no { get; set; }
    }
}
