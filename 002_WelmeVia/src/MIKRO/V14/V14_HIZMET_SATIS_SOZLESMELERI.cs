/*
 * Defines a row shape whose properties use the uppercase HSS_ prefix. Each property is tagged with
 * a Description giving its SQL-style type and, for text, a length. The class holds values only:
 * quantities, prices, exchange rates and update flags are stored as assigned, and none is computed
 * from another. Fields appear in pairs, such as the chasgir record ids and the three BagliKira
 * parts, and these must be filled together by the caller because nothing here ties them.
 */
namespace WelmeVia.MIKRO.V14
{
    using System;
    using System.ComponentModel;

    /// <summary>
    /// Derives from MIKROBASE and contributes only typed properties.
    /// </summary>
    public class V14_HIZMET_SATIS_SOZLESMELERI : MIKROBASE
    {
        /// <summary>
        /// The constructor does nothing, so dates start at DateTime.MinValue and strings start as
        /// null.
        /// </summary>
        public V14_HIZMET_SATIS_SOZLESMELERI()
        {
        }

        [Description("int*")]
        public int HSS_RECno { get; set; }

        [Description("int")]
        public int HSS_RECid_DBCno { get; set; }

        [Description("int")]
        public int HSS_RECid_RECno { get; set; }

        /// <summary>
        /// Spelled "Spec_Rec_no" here, unlike "SpecRECno" elsewhere, so matching properties by name
        /// across these classes needs per-class handling.
        /// </summary>
        [Description("int")]
        public int HSS_Spec_Rec_no { get; set; }

        [Description("bit")]
        public bool HSS_iptal { get; set; }

        [Description("int")]
        public int HSS_fileid { get; set; }

        [Description("bit")]
        public bool HSS_hidden { get; set; }

        [Description("bit")]
        public bool HSS_kilitli { get; set; }

        [Description("bit")]
        public bool HSS_degisti { get; set; }

        [Description("int")]
        public int HSS_checksum { get; set; }

        [Description("int")]
        public int HSS_create_user { get; set; }

        [Description("datetime")]
        public DateTime HSS_create_date { get; set; }

        [Description("int")]
        public int HSS_lastup_user { get; set; }

        [Description("datetime")]
        public DateTime HSS_lastup_date { get; set; }

        [Description("nvarchar-4")]
        public string HSS_special1 { get; set; }

        [Description("nvarchar-4")]
        public string HSS_special2 { get; set; }

        [Description("nvarchar-4")]
        public string HSS_special3 { get; set; }

        [Description("int")]
        public int HSS_firmano { get; set; }

        [Description("int")]
        public int HSS_subeno { get; set; }

        /// <summary>
        /// The document date, series, sequence and line number are separate fields, and no
        /// uniqueness or ordering among them is enforced.
        /// </summary>
        [Description("datetime")]
        public DateTime HSS_evraktarihi { get; set; }

        [Description("nvarchar-6")]
        public string HSS_evrakseri { get; set; }

        [Description("int")]
        public int HSS_evraksira { get; set; }

        [Description("int")]
        public int HSS_evraksatir { get; set; }

        [Description("nvarchar-25")]
        public string HSS_carikodu { get; set; }

        [Description("nvarchar-25")]
        public string HSS_carisrmmrk { get; set; }

        [Description("datetime")]
        public DateTime HSS_tarihi { get; set; }

        [Description("nvarchar-25")]
        public string HSS_hizmetkodu { get; set; }

        [Description("nvarchar-40")]
        public string HSS_aciklama { get; set; }

        /// <summary>
        /// HSS_fiyati and HSS_miktari are never multiplied in this class. With a price of 10 and a
        /// quantity of 4, no total of 40 is stored anywhere.
        /// </summary>
        [Description("float")]
        public decimal HSS_fiyati { get; set; }

        [Description("int")]
        public int HSS_opno { get; set; }

        [Description("nvarchar-6")]
        public string HSS_kesfatseri { get; set; }

        [Description("int")]
        public int HSS_kesfatsira { get; set; }

        [Description("nvarchar-25")]
        public string HSS_srmmrkkodu { get; set; }

        [Description("nvarchar-25")]
        public string HSS_projekodu { get; set; }

        [Description("float")]
        public decimal HSS_miktari { get; set; }

        [Description("int")]
        public int HSS_OnaylayanKulNo { get; set; }

        [Description("bit")]
        public bool HSS_cagrilabilir_fl { get; set; }

        [Description("nvarchar-25")]
        public string HSS_carisozlesmekodu { get; set; }

        [Description("tinyint")]
        public byte HSS_carisozlesmeakttipi { get; set; }

        [Description("tinyint")]
        public byte HSS_grupno { get; set; }

        /// <summary>
        /// The currency code is a byte, and the two rates below are separate decimals that no code
        /// here applies to the price.
        /// </summary>
        [Description("tinyint")]
        public byte HSS_doviz_cins { get; set; }

        [Description("float")]
        public decimal HSS_doviz_kur { get; set; }

        [Description("float")]
        public decimal HSS_alt_doviz_kur { get; set; }

        /// <summary>
        /// The lowercase "recid" spelling here differs from the "RECid" pair above, and these two
        /// ints are set independently.
        /// </summary>
        [Description("int")]
        public int HSS_chasgir_recid_dbcno { get; set; }

        [Description("int")]
        public int HSS_chasgir_recid_recno { get; set; }

        /// <summary>
        /// The linked number is int, while its type and part fields are bytes limited to 0–255.
        /// </summary>
        [Description("int")]
        public int HSS_BagliKiraNo { get; set; }

        [Description("tinyint")]
        public byte HSS_BagliKiraTipi { get; set; }

        [Description("tinyint")]
        public byte HSS_BagliKiraBlmNo { get; set; }

        [Description("tinyint")]
        public byte HSS_BagliKiraBlmDonemNo { get; set; }

        /// <summary>
        /// The flag is not set automatically when a price or index changes, and the previous-value
        /// fields are likewise written only by the caller.
        /// </summary>
        [Description("bit")]
        public bool HSS_Guncellendi_fl { get; set; }

        [Description("float")]
        public decimal HSS_GuncOncekifiyati { get; set; }

        [Description("float")]
        public decimal HSS_GuncOncekiEndeks { get; set; }
    }
}
