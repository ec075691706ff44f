/*
 * Holds one barcode row in the same tagged auto-property form as V17_BANKALAR, prefixed bar_, and
 * repeats its 25-column tracking block from bar_Guid to bar_Hash. After the block come text codes
 * (bar_kodu, bar_stokkodu, bar_partikodu, bar_serino_veya_bagkodu), the int bar_lotno, several
 * tinyint fields, a single bit bar_master and six Guid columns. Five of those Guids are numbered
 * bar_VarBaglantiUId slots that line up by name with the five in V17_BEDEN_HAREKETLERI. No
 * property is computed or validated.
 */
using System;

namespace WelmeVia.MIKRO.V17
{
    public class V17_BARKOD_TANIMLARI: MIKROBASE
    {
        /// <summary>
        /// As in the other classes, the empty constructor leaves strings null, numbers zero and
        /// flags false.
        /// </summary>
        public V17_BARKOD_TANIMLARI()
        {
        }
        [System.ComponentModel.Description("uniqueidentifier*")]
        public Guid bar_Guid { get; set; }
        [System.ComponentModel.Description("int")]
        public Int32 bar_DBCno { get; set; }
        /// <summary>
        /// Spelled bar_SpecRECno with a lowercase "no", unlike ban_SpecRECNo.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public Int32 bar_SpecRECno { get; set; }
        [System.ComponentModel.Description("bit")]
        public Boolean bar_iptal { get; set; }
        [System.ComponentModel.Description("int")]
        public Int32 bar_fileid { get; set; }
        [System.ComponentModel.Description("bit")]
        public Boolean bar_hidden { get; set; }
        [System.ComponentModel.Description("bit")]
        public Boolean bar_kilitli { get; set; }
        [System.ComponentModel.Description("bit")]
        public Boolean bar_degisti { get; set; }
        [System.ComponentModel.Description("int")]
        public Int32 bar_checksum { get; set; }
        [System.ComponentModel.Description("int")]
        public Int32 bar_create_user { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime bar_create_date { get; set; }
        [System.ComponentModel.Description("int")]
        public Int32 bar_lastup_user { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime bar_lastup_date { get; set; }
        [System.ComponentModel.Description("nvarchar-127")]
        public String bar_special1 { get; set; }
        [System.ComponentModel.Description("nvarchar-127")]
        public String bar_special2 { get; set; }
        [System.ComponentModel.Description("nvarchar-127")]
        public String bar_special3 { get; set; }
        [System.ComponentModel.Description("int")]
        public Int32 bar_MainProgramNo { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public String bar_VersionNo { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public String bar_MenuNo { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public String bar_MikroSpecial1 { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public String bar_MikroSpecial2 { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public String bar_MikroSpecial3 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public Byte bar_ExternalProgramType { get; set; }
        [System.ComponentModel.Description("nvarchar-127")]
        public String bar_ExternalProgramId { get; set; }
        [System.ComponentModel.Description("int")]
        public Int32 bar_Hash { get; set; }
        /// <summary>
        /// bar_kodu allows 50 characters, twice the 25 allowed for bar_stokkodu, so a value that
        /// fits here can be too long for bar_stokkodu.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-50")]
        public String bar_kodu { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public String bar_stokkodu { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public String bar_partikodu { get; set; }
        /// <summary>
        /// bar_lotno is an int and defaults to 0, whereas the text bar_partikodu defaults to null.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public Int32 bar_lotno { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public String bar_serino_veya_bagkodu { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public Byte bar_barkodtipi { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public Byte bar_icerigi { get; set; }
        /// <summary>
        /// The tinyint fields ending in pntr each hold 0 to 255. bar_master is the only bit column
        /// after the shared block.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public Byte bar_birimpntr { get; set; }
        [System.ComponentModel.Description("bit")]
        public Boolean bar_master { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public Byte bar_bedenpntr { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public Byte bar_renkpntr { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public Byte bar_baglantitipi { get; set; }
        /// <summary>
        /// Tagged uniqueidentifier without the asterisk that marks bar_Guid.
        /// </summary>
        [System.ComponentModel.Description("uniqueidentifier")]
        public Guid bar_har_uid { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public String bar_asortitanimkodu { get; set; }
        /// <summary>
        /// There are five numbered Guid slots here, and V17_BEDEN_HAREKETLERI declares the same
        /// five under the BdnHar_ prefix.
        /// </summary>
        [System.ComponentModel.Description("uniqueidentifier")]
        public Guid bar_VarBaglantiUId1 { get; set; }
        [System.ComponentModel.Description("uniqueidentifier")]
        public Guid bar_VarBaglantiUId2 { get; set; }
        [System.ComponentModel.Description("uniqueidentifier")]
        public Guid bar_VarBaglantiUId3 { get; set; }
        [System.ComponentModel.Description("uniqueidentifier")]
        public Guid bar_VarBaglantiUId4 { get; set; }
        [System.ComponentModel.Description("uniqueidentifier")]
        public Guid bar_VarBaglantiUId5 { get; set; }
    }
}
