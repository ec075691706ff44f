/*
 * A property-only data holder in the same pattern: a shared run of leading columns, then typed
 * values, each tagged with a Description naming its SQL Server column type. Six float columns here
 * map to decimal properties, and nothing in the class converts, checks or limits any value.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V16
{
    public class V16_BEDEN_HAREKETLERI : MIKROBASE
    {
        public V16_BEDEN_HAREKETLERI()
        {

        }

		[Description("uniqueidentifier*")]
        public Guid BdnHar_Guid { get; set; } 
        [Description("int")]
        public int BdnHar_DBCno { get; set; } 
        [Description("int")]
        public int BdnHar_Spec_Rec_no { get; set; } 
        [Description("bit")]
        public bool BdnHar_iptal { get; set; } 
        [Description("int")]
        public int BdnHar_fileid { get; set; } 
        [Description("bit")]
        public bool BdnHar_hidden { get; set; } 
        [Description("bit")]
        public bool BdnHar_kilitli { get; set; } 
        [Description("bit")]
        public bool BdnHar_degisti { get; set; } 
        [Description("int")]
        public int BdnHar_checksum { get; set; } 
        [Description("int")]
        public int BdnHar_create_user { get; set; } 
        [Description("datetime")]
        public DateTime BdnHar_create_date { get; set; } 
        [Description("int")]
        public int BdnHar_lastup_user { get; set; } 
        [Description("datetime")]
        public DateTime BdnHar_lastup_date { get; set; } 
        [Description("nvarchar-4")]
        public string BdnHar_special1 { get; set; }
        [Description("nvarchar-4")]
        public string BdnHar_special2 { get; set; }
        [Description("nvarchar-4")]
        public string BdnHar_special3 { get; set; }
        [Description("tinyint")]
        public byte BdnHar_Tipi { get; set; } 
        /// <summary>
        /// This second Guid carries a plain "uniqueidentifier" tag, while BdnHar_Guid alone has the
        /// starred one.
        /// </summary>
        [Description("uniqueidentifier")]
        public Guid BdnHar_Har_uid { get; set; } 
        /// <summary>
        /// This is an int, not a tinyint, so it takes any 32-bit value.
        /// </summary>
        [Description("int")]
        public int BdnHar_BedenNo { get; set; } 
        /// <summary>
        /// This and the next five properties are labelled float but declared decimal. A float value
        /// above about 7.9e28 has no decimal form, and a decimal keeps at most 28 to 29 significant
        /// digits.
        /// </summary>
        [Description("float")]
        public decimal BdnHar_HarGor { get; set; } 
        [Description("float")]
        public decimal BdnHar_KnsIsGor { get; set; } 
        [Description("float")]
        public decimal BdnHar_KnsFat { get; set; } 
        [Description("float")]
        public decimal BdnHar_TesMik { get; set; } 
        [Description("float")]
        public decimal BdnHar_rezervasyon_miktari { get; set; } 
        [Description("float")]
        public decimal BdnHar_rezerveden_teslim_edilen { get; set; } 
    }
}
