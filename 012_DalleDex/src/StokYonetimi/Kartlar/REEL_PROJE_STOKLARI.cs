/*
 * Holds one stock line under a project code, built on GenerateTables. It has the ps_ prefixed
 * audit and key columns, followed by unprefixed properties for StokTipi, KimlikTuru, a lock flag,
 * numeric project and stock ids, SiparisTipi, DovizNo, GTIPKodu and Katsayi.
 */
using System;
using System.ComponentModel;
using DalleDex.Structure;
using System.Data.SqlClient;

namespace DalleDex.StokYonetimi.Kartlar
{
    public class REEL_PROJE_STOKLARI : GenerateTables
    {
        public REEL_PROJE_STOKLARI(SqlCommand km) : base(km) { }

        [Description("int*")]
        public int ps_id { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid ps_guid { get; set; }
        [Description("datetime")]
        public DateTime ps_createdate { get; set; }
        [Description("int")]
        public int ps_createuser { get; set; }
        [Description("datetime")]
        public DateTime ps_lastupdate { get; set; }
        [Description("int")]
        public int ps_lastupuser { get; set; }
        /// <summary>
        /// ps_projekodu is tagged nvarchar-100, twice the width of ps_stokkodu.
        /// </summary>
        [Description("nvarchar-100")]
        public string ps_projekodu { get; set; }
        [Description("int")]
        public int ps_satirno { get; set; }
        [Description("nvarchar-50")]
        public string ps_stokkodu { get; set; }
        [Description("nvarchar-50")]
        public string StokTipi { get; set; }
        [Description("nvarchar-50")]
        public string KimlikTuru { get; set; }
        [Description("bit")]
        public bool IsLocked { get; set; }
        /// <summary>
        /// ProjectId and StockId are ints that sit beside the text codes ps_projekodu and
        /// ps_stokkodu, so each row carries both forms.
        /// </summary>
        [Description("int")]
        public int ProjectId { get; set; }
        [Description("int")]
        public int StockId { get; set; }
        [Description("int")]
        public int SiparisTipi { get; set; }
        [Description("int")]
        public int DovizNo { get; set; }
        [Description("nvarchar-50")]
        public string GTIPKodu { get; set; }
        /// <summary>
        /// Katsayi is an int here, unlike the decimal br_katsayi in LANVEVIK_BIRIMLERI, so it
        /// cannot hold a fractional coefficient.
        /// </summary>
        [Description("int")]
        public int Katsayi { get; set; }
    }
}
