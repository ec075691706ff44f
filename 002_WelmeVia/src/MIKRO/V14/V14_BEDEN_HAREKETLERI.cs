namespace WelmeVia.MIKRO.V14
{
    using System;
    using System.ComponentModel;
    using Newtonsoft.Json;

    /// <summary>
    /// BEDEN_HAREKETLERI
    /// </summary>
    public class V14_BEDEN_HAREKETLERI : MIKROBASE
    {
        /// <summary>
        /// V14_BEDEN_HAREKETLERI
        /// </summary>
        public V14_BEDEN_HAREKETLERI() { }

        
        /// <summary>
        /// BdnHar_RECno
        /// </summary>
        [Description("int*")]
        public int BdnHar_RECno { get; set; }

        /// <summary>
        /// BdnHar_RECid_DBCno
        /// </summary>
        [Description("int")]
        public int BdnHar_RECid_DBCno { get; set; }

        /// <summary>
        /// BdnHar_RECid_RECno
        /// </summary>
        [Description("int")]
        public int BdnHar_RECid_RECno { get; set; }

        /// <summary>
        /// BdnHar_Spec_Rec_no
        /// </summary>
        [Description("int")]
        public int BdnHar_Spec_Rec_no { get; set; }

        /// <summary>
        /// BdnHar_iptal
        /// </summary>
        [Description("bit")]
        public bool BdnHar_iptal { get; set; }

        /// <summary>
        /// BdnHar_fileid
        /// </summary>
        [Description("int")]
        public int BdnHar_fileid { get; set; }

        /// <summary>
        /// BdnHar_hidden
        /// </summary>
        [Description("bit")]
        public bool BdnHar_hidden { get; set; }

        /// <summary>
        /// BdnHar_kilitli
        /// </summary>
        [Description("bit")]
        public bool BdnHar_kilitli { get; set; }

        /// <summary>
        /// BdnHar_degisti
        /// </summary>
        [Description("bit")]
        public bool BdnHar_degisti { get; set; }

        /// <summary>
        /// BdnHar_checksum
        /// </summary>
        [Description("int")]
        public int BdnHar_checksum { get; set; }

        /// <summary>
        /// BdnHar_create_user
        /// </summary>
        [Description("int")]
        public int BdnHar_create_user { get; set; }

        /// <summary>
        /// BdnHar_create_date
        /// </summary>
        [Description("datetime")]
        public DateTime BdnHar_create_date { get; set; }

        /// <summary>
        /// BdnHar_lastup_user
        /// </summary>
        [Description("int")]
        public int BdnHar_lastup_user { get; set; }

        /// <summary>
        /// BdnHar_lastup_date
        /// </summary>
        [Description("datetime")]
        public DateTime BdnHar_lastup_date { get; set; }

        /// <summary>
        /// BdnHar_special1
        /// </summary>
        [Description("nvarchar-4")]
        public string BdnHar_special1 { get; set; }

        /// <summary>
        /// BdnHar_special2
        /// </summary>
        [Description("nvarchar-4")]
        public string BdnHar_special2 { get; set; }

        /// <summary>
        /// BdnHar_special3
        /// </summary>
        [Description("nvarchar-4")]
        public string BdnHar_special3 { get; set; }

        /// <summary>
        /// BdnHar_Tipi
        /// </summary>
        [Description("tinyint")]
        public byte BdnHar_Tipi { get; set; }

        /// <summary>
        /// BdnHar_DRECid_DBCno
        /// </summary>
        [Description("int")]
        public int BdnHar_DRECid_DBCno { get; set; }

        /// <summary>
        /// BdnHar_DRECid_RECno
        /// </summary>
        [Description("int")]
        public int BdnHar_DRECid_RECno { get; set; }

        /// <summary>
        /// BdnHar_BedenNo
        /// </summary>
        [Description("int")]
        public int BdnHar_BedenNo { get; set; }

        /// <summary>
        /// BdnHar_HarGor
        /// </summary>
        [Description("float")]
        public decimal BdnHar_HarGor { get; set; }

        /// <summary>
        /// BdnHar_KnsIsGor
        /// </summary>
        [Description("float")]
        public decimal BdnHar_KnsIsGor { get; set; }

        /// <summary>
        /// BdnHar_KnsFat
        /// </summary>
        [Description("float")]
        public decimal BdnHar_KnsFat { get; set; }

        /// <summary>
        /// BdnHar_TesMik
        /// </summary>
        [Description("float")]
        public decimal BdnHar_TesMik { get; set; }
    }
}
