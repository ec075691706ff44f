/*
 * Declares a wide settings record whose properties, all prefixed ent_, are tagged with SQL type
 * texts. Most are nvarchar-max strings, int numbers or bit flags. Unlike the Promotion classes, it
 * has no type comments above the attributes and no nullable properties. Construction only forwards
 * the SqlCommand to GenerateTables; nothing is checked or filled in here.
 */
using ReelClassLibrary;
using DalleDex.Structure;
using TeldaRia;
using System;
using System.Data.SqlClient;

namespace DalleDex.Entegrasyon
{
    /// <summary>
    /// Every string property in this class is tagged nvarchar-max, so none of them carries a length
    /// limit in its type text.
    /// </summary>
    public class REEL_ENTEGRASYONBILGILERI : GenerateTables
    {
        public REEL_ENTEGRASYONBILGILERI(SqlCommand km) : base(km)
        {
        }
        /// <summary>
        /// ent_guid is declared ahead of id, which is the only property whose type text carries the
        /// asterisk.
        /// </summary>
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid ent_guid { get; set; }
        [System.ComponentModel.Description("int*")]
        public int id { get; set; }
        /// <summary>
        /// ent_createdate and ent_lastupdate are tagged datetime, whose SQL Server range starts in
        /// 1753. A DateTime never assigned (0001-01-01) therefore lies below that range.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime ent_createdate { get; set; }
        /// <summary>
        /// ent_createuser and ent_lastupuser are plain int, not int? as in the Promotion classes,
        /// so an unset value reads 0 rather than null.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int ent_createuser { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime ent_lastupdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int ent_lastupuser { get; set; }
        [System.ComponentModel.Description("int")]
        public int ent_entegrasyontipi { get; set; }
        /// <summary>
        /// nvarchar-max, unlike sizes such as nvarchar-50, puts no fixed cap on the text held in
        /// this column.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-max")]
        public string ent_entegrasyonkey { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string ent_entegrasyonsecretkey { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string ent_roladi { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string ent_rolsifre { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string ent_siparisevrakseri { get; set; }
        /// <summary>
        /// ent_depono and ent_fiyatlisteno are int here, whereas REEL_PAZARYERITANIMLARI keeps its
        /// DepoNo as nvarchar-50 text.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int ent_depono { get; set; }
        [System.ComponentModel.Description("int")]
        public int ent_fiyatlisteno { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string ent_sorumlulukmerkezi { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string ent_saticikodu { get; set; }
        [System.ComponentModel.Description("int")]
        public int ent_guncellemesikligi { get; set; }
        [System.ComponentModel.Description("int")]
        public int ent_ggkkomisyonoroni { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string ent_kargolanacaksehir { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string ent_carikodubaslangici { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string ent_bilgilendirmemailadresleri { get; set; }
        /// <summary>
        /// The bit properties from here through ent_proformasip map to bool. Each holds only true
        /// or false and reads false when unset, with no link between them.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool ent_fatadresiayricari { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool ent_siponay { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool ent_alinansip { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool ent_verilensip { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool ent_konsinyesip { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool ent_proformasip { get; set; }
        /// <summary>
        /// ent_siparisolusturankullanici is a non-nullable int, so it reads 0 if never assigned.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int ent_siparisolusturankullanici { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string ent_entgveritabani { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string ent_merchantid { get; set; }
        /// <summary>
        /// The four flags from here on form two pairs sharing a name stem, one ending in siparisler
        /// and one in stoklar. Each is an independent bool, so any mix of the four can be stored.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool ent_n11siparisler { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool ent_n11stoklar { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool ent_hepsiburadasiparisler { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool ent_hepsiburadastoklar { get; set; }
        /// <summary>
        /// ent_musteri_vkn, ent_erptipi and ent_erpversiyon are free nvarchar-max text; a version
        /// is stored as a string, and nothing here parses or compares it.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-max")]
        public string ent_musteri_vkn { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string ent_erptipi { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string ent_erpversiyon { get; set; }


    }
}
