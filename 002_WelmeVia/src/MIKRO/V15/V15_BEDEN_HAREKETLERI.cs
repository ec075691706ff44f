/*
 * Declares V15_BEDEN_HAREKETLERI, a MIKROBASE subclass of 27 BdnHar_-prefixed auto-properties with
 * no methods. Each property is tagged with its SQL Server column type. After the seventeen-field
 * header shared with the other V15 classes come a tinyint type byte, a DRECid int pair, an int
 * BedenNo and six quantity fields.
 */
namespace WelmeVia.MIKRO.V15
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.ComponentModel;
    using Newtonsoft.Json;
    
    public class V15_BEDEN_HAREKETLERI : MIKROBASE
    {
        [Description("int*")]public int BdnHar_RECno { get; set; }
        [Description("int")]public int BdnHar_RECid_DBCno { get; set; }
        [Description("int")]public int BdnHar_RECid_RECno { get; set; }
        /// <summary>
        /// Spelled BdnHar_Spec_Rec_no, with underscores, where the other V15 classes use SpecRECno
        /// or SpecRECNo.
        /// </summary>
        [Description("int")]public int BdnHar_Spec_Rec_no { get; set; }
        [Description("bit")]public bool BdnHar_iptal { get; set; }
        [Description("int")]public int BdnHar_fileid { get; set; }
        [Description("bit")]public bool BdnHar_hidden { get; set; }
        [Description("bit")]public bool BdnHar_kilitli { get; set; }
        [Description("bit")]public bool BdnHar_degisti { get; set; }
        [Description("int")]public int BdnHar_checksum { get; set; }
        [Description("int")]public int BdnHar_create_user { get; set; }
        [Description("datetime")]public DateTime BdnHar_create_date { get; set; }
        [Description("int")]public int BdnHar_lastup_user { get; set; }
        [Description("datetime")]public DateTime BdnHar_lastup_date { get; set; }
        [Description("nvarchar-4")]public string BdnHar_special1 { get; set; }
        [Description("nvarchar-4")]public string BdnHar_special2 { get; set; }
        [Description("nvarchar-4")]public string BdnHar_special3 { get; set; }
        [Description("tinyint")]public byte BdnHar_Tipi { get; set; }
        /// <summary>
        /// BdnHar_DRECid_DBCno and BdnHar_DRECid_RECno follow the same DBCno/RECno shape as the
        /// RECid pair above, and both read 0 when unset.
        /// </summary>
        [Description("int")]public int BdnHar_DRECid_DBCno { get; set; }
        [Description("int")]public int BdnHar_DRECid_RECno { get; set; }
        [Description("int")]public int BdnHar_BedenNo { get; set; }
        /// <summary>
        /// All six quantity fields from here down are tagged float but declared decimal, so an
        /// unset one reads 0m. Only the tag records the float spelling.
        /// </summary>
        [Description("float")]public decimal BdnHar_HarGor { get; set; }
        [Description("float")]public decimal BdnHar_KnsIsGor { get; set; }
        [Description("float")]public decimal BdnHar_KnsFat { get; set; }
        [Description("float")]public decimal BdnHar_TesMik { get; set; }
        [Description("float")]public decimal BdnHar_rezervasyon_miktari { get; set; }
        [Description("float")]public decimal BdnHar_rezerveden_teslim_edilen { get; set; }
    }
}
