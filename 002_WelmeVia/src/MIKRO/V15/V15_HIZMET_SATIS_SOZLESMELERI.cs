/*
 * Carries one row of many typed columns as public auto-properties with no behaviour of their own.
 * Each Description tag names the column type, and strings also carry a length. Members tagged
 * float are declared decimal. Standard ADO.NET reads SQL float as double, so whatever fills this
 * class converts between the two. A double beyond decimal's range of about ±7.9e28 cannot convert.
 */
using System;

namespace WelmeVia.MIKRO.V15
{
    /// <summary>
    /// Instances are plain holders: no property is computed from another, and unset members keep C#
    /// defaults.
    /// </summary>
    public class V15_HIZMET_SATIS_SOZLESMELERI : MIKROBASE
    {

        //--------ALANLAR--------

        [System.ComponentModel.Description("int*")]
        public int HSS_RECno { get; set; }

        /// <summary>
        /// HSS_RECid_DBCno and HSS_RECid_RECno are independent ints with no shared check.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int HSS_RECid_DBCno { get; set; }

        [System.ComponentModel.Description("int")]
        public int HSS_RECid_RECno { get; set; }

        /// <summary>
        /// Spelled HSS_Spec_Rec_no, unlike SpecRECno or SpecRecNo in the sibling classes. Anything
        /// that matches members by name must use this exact spelling.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int HSS_Spec_Rec_no { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool HSS_iptal { get; set; }

        [System.ComponentModel.Description("int")]
        public int HSS_fileid { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool HSS_hidden { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool HSS_kilitli { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool HSS_degisti { get; set; }

        [System.ComponentModel.Description("int")]
        public int HSS_checksum { get; set; }

        [System.ComponentModel.Description("int")]
        public int HSS_create_user { get; set; }

        /// <summary>
        /// Both audit dates are non-nullable DateTime. An unset one is DateTime.MinValue, which
        /// predates the datetime type's lower bound of 1753.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime HSS_create_date { get; set; }

        [System.ComponentModel.Description("int")]
        public int HSS_lastup_user { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime HSS_lastup_date { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string HSS_special1 { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string HSS_special2 { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string HSS_special3 { get; set; }

        [System.ComponentModel.Description("int")]
        public int HSS_firmano { get; set; }

        [System.ComponentModel.Description("int")]
        public int HSS_subeno { get; set; }

        /// <summary>
        /// HSS_evraktarihi, HSS_tarihi and HSS_belge_tarih are three separate DateTime members;
        /// setting one never fills the others.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime HSS_evraktarihi { get; set; }

        /// <summary>
        /// HSS_evrakseri (6 characters by tag), HSS_evraksira and HSS_evraksatir are kept as three
        /// independent members; nothing here combines them into one value.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-6")]
        public string HSS_evrakseri { get; set; }

        [System.ComponentModel.Description("int")]
        public int HSS_evraksira { get; set; }

        [System.ComponentModel.Description("int")]
        public int HSS_evraksatir { get; set; }

        /// <summary>
        /// The nvarchar-25 lengths are not enforced; a 40-character HSS_carikodu is stored whole
        /// here.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string HSS_carikodu { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string HSS_carisrmmrk { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime HSS_tarihi { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string HSS_hizmetkodu { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string HSS_aciklama { get; set; }

        /// <summary>
        /// HSS_fiyati and HSS_miktari are separate decimals and no total is derived from them. For
        /// example, setting 12.5 and 4 gives no 50 anywhere in this class.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal HSS_fiyati { get; set; }

        [System.ComponentModel.Description("int")]
        public int HSS_opno { get; set; }

        /// <summary>
        /// HSS_kesfatseri and HSS_kesfatsira have the same string-plus-int shape as the evrak pair
        /// above and are likewise unlinked.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-6")]
        public string HSS_kesfatseri { get; set; }

        [System.ComponentModel.Description("int")]
        public int HSS_kesfatsira { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string HSS_srmmrkkodu { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string HSS_projekodu { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal HSS_miktari { get; set; }

        [System.ComponentModel.Description("int")]
        public int HSS_OnaylayanKulNo { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool HSS_cagrilabilir_fl { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string HSS_carisozlesmekodu { get; set; }

        /// <summary>
        /// Members tagged tinyint are byte, so only 0 to 255 fit. Assigning 256 from an int needs
        /// an explicit cast and wraps to 0 in an unchecked context.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte HSS_carisozlesmeakttipi { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte HSS_grupno { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte HSS_doviz_cins { get; set; }

        /// <summary>
        /// HSS_doviz_kur and HSS_alt_doviz_kur start at 0, and no code here checks for that before
        /// they are used.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal HSS_doviz_kur { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal HSS_alt_doviz_kur { get; set; }

        /// <summary>
        /// HSS_chasgir_recid_dbcno and HSS_chasgir_recid_recno use lower-case recid, unlike
        /// HSS_RECid_*, so name-based matching must keep that case.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int HSS_chasgir_recid_dbcno { get; set; }

        [System.ComponentModel.Description("int")]
        public int HSS_chasgir_recid_recno { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string HSS_BagliKiraKodu { get; set; }

        /// <summary>
        /// HSS_BagliKiraTipi, HSS_BagliKiraBlmNo and HSS_BagliKiraBlmDonemNo are each byte, capped
        /// at 255.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte HSS_BagliKiraTipi { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte HSS_BagliKiraBlmNo { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte HSS_BagliKiraBlmDonemNo { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool HSS_Guncellendi_fl { get; set; }

        /// <summary>
        /// HSS_GuncOncekifiyati and HSS_GuncOncekiEndeks are ordinary settable decimals. Nothing
        /// here copies HSS_fiyati into them when HSS_Guncellendi_fl changes.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal HSS_GuncOncekifiyati { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal HSS_GuncOncekiEndeks { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string HSS_saticikodu { get; set; }

        /// <summary>
        /// HSS_belgeno is tagged at 20 characters, shorter than the 25 used for most codes in this
        /// class.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-20")]
        public string HSS_belgeno { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime HSS_belge_tarih { get; set; }



    }
}
