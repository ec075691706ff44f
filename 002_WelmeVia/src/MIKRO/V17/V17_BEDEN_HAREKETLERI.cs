/*
 * Holds one BdnHar_ row in the same tagged auto-property form, starting with the shared 25-column
 * tracking block, which this class spells BdnHar_Spec_Rec_no and BdnHar_checksum. Its own columns
 * are a tinyint BdnHar_Tipi, an int BdnHar_BedenNo, eight float-tagged Decimal values, an int
 * BdnHar_VarSatirNo, an int BdnHar_FiyatListeNo and six Guid links. Those links are BdnHar_Har_uid
 * plus five BdnHar_VarBaglantiUId slots matching the ones in V17_BARKOD_TANIMLARI. No property
 * derives from another, so BdnHar_Tutar is not computed from BdnHar_BirimFiyat in this class.
 */
using System;

namespace WelmeVia.MIKRO.V17
{
    public class V17_BEDEN_HAREKETLERI: MIKROBASE
    {
        /// <summary>
        /// After construction, the Decimal columns read 0m, which cannot be told apart from a
        /// stored zero.
        /// </summary>
        public V17_BEDEN_HAREKETLERI()
        {
        }
        [System.ComponentModel.Description("uniqueidentifier*")]
        public Guid BdnHar_Guid { get; set; }
        [System.ComponentModel.Description("int")]
        public Int32 BdnHar_DBCno { get; set; }
        /// <summary>
        /// BdnHar_Spec_Rec_no uses underscores where the other classes write SpecRECno in one word.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public Int32 BdnHar_Spec_Rec_no { get; set; }
        [System.ComponentModel.Description("bit")]
        public Boolean BdnHar_iptal { get; set; }
        [System.ComponentModel.Description("int")]
        public Int32 BdnHar_fileid { get; set; }
        [System.ComponentModel.Description("bit")]
        public Boolean BdnHar_hidden { get; set; }
        [System.ComponentModel.Description("bit")]
        public Boolean BdnHar_kilitli { get; set; }
        [System.ComponentModel.Description("bit")]
        public Boolean BdnHar_degisti { get; set; }
        [System.ComponentModel.Description("int")]
        public Int32 BdnHar_checksum { get; set; }
        [System.ComponentModel.Description("int")]
        public Int32 BdnHar_create_user { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime BdnHar_create_date { get; set; }
        [System.ComponentModel.Description("int")]
        public Int32 BdnHar_lastup_user { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime BdnHar_lastup_date { get; set; }
        [System.ComponentModel.Description("nvarchar-127")]
        public String BdnHar_special1 { get; set; }
        [System.ComponentModel.Description("nvarchar-127")]
        public String BdnHar_special2 { get; set; }
        [System.ComponentModel.Description("nvarchar-127")]
        public String BdnHar_special3 { get; set; }
        [System.ComponentModel.Description("int")]
        public Int32 BdnHar_MainProgramNo { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public String BdnHar_VersionNo { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public String BdnHar_MenuNo { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public String BdnHar_MikroSpecial1 { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public String BdnHar_MikroSpecial2 { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public String BdnHar_MikroSpecial3 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public Byte BdnHar_ExternalProgramType { get; set; }
        [System.ComponentModel.Description("nvarchar-127")]
        public String BdnHar_ExternalProgramId { get; set; }
        [System.ComponentModel.Description("int")]
        public Int32 BdnHar_Hash { get; set; }
        /// <summary>
        /// BdnHar_Tipi is a tinyint, so it holds 0 to 255, and nothing here narrows that range
        /// further.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public Byte BdnHar_Tipi { get; set; }
        /// <summary>
        /// BdnHar_Har_uid has the same stem and type as bar_har_uid in V17_BARKOD_TANIMLARI; only
        /// the prefix and the case of "Har" differ.
        /// </summary>
        [System.ComponentModel.Description("uniqueidentifier")]
        public Guid BdnHar_Har_uid { get; set; }
        [System.ComponentModel.Description("int")]
        public Int32 BdnHar_BedenNo { get; set; }
        /// <summary>
        /// The six float-tagged columns from BdnHar_HarGor to BdnHar_rezerveden_teslim_edilen are
        /// independent Decimal values, and none is checked against another.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public Decimal BdnHar_HarGor { get; set; }
        [System.ComponentModel.Description("float")]
        public Decimal BdnHar_KnsIsGor { get; set; }
        [System.ComponentModel.Description("float")]
        public Decimal BdnHar_KnsFat { get; set; }
        [System.ComponentModel.Description("float")]
        public Decimal BdnHar_TesMik { get; set; }
        [System.ComponentModel.Description("float")]
        public Decimal BdnHar_rezervasyon_miktari { get; set; }
        [System.ComponentModel.Description("float")]
        public Decimal BdnHar_rezerveden_teslim_edilen { get; set; }
        /// <summary>
        /// BdnHar_VarSatirNo is an int that sits just before the five numbered Guid slots.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public Int32 BdnHar_VarSatirNo { get; set; }
        [System.ComponentModel.Description("uniqueidentifier")]
        public Guid BdnHar_VarBaglantiUId1 { get; set; }
        [System.ComponentModel.Description("uniqueidentifier")]
        public Guid BdnHar_VarBaglantiUId2 { get; set; }
        [System.ComponentModel.Description("uniqueidentifier")]
        public Guid BdnHar_VarBaglantiUId3 { get; set; }
        [System.ComponentModel.Description("uniqueidentifier")]
        public Guid BdnHar_VarBaglantiUId4 { get; set; }
        [System.ComponentModel.Description("uniqueidentifier")]
        public Guid BdnHar_VarBaglantiUId5 { get; set; }
        /// <summary>
        /// BdnHar_BirimFiyat and BdnHar_Tutar are separate setters. With BirimFiyat 2.5 and Tutar
        /// 10, the class stores both exactly as given and checks neither.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public Decimal BdnHar_BirimFiyat { get; set; }
        [System.ComponentModel.Description("float")]
        public Decimal BdnHar_Tutar { get; set; }
        /// <summary>
        /// BdnHar_FiyatListeNo is an int, so an unset value reads 0.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public Int32 BdnHar_FiyatListeNo { get; set; }
    }
}
