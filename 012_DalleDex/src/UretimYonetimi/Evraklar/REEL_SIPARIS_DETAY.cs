/*
 * Declares a row of typed properties over GenerateTables, built around a SqlCommand. Each row has
 * three Guids: its own dty_guid, dty_evrakguid and dty_sthguid. Nothing in this class checks what
 * the last two point to.
 */
using DalleDex.Structure;
using System;
using System.Data.SqlClient;
using System.ComponentModel;

namespace DalleDex.UretimYonetimi.Evraklar
{
    public class REEL_SIPARIS_DETAY : GenerateTables
    {
        public REEL_SIPARIS_DETAY(SqlCommand km) : base(km)
        {
        }

        [Description("int*")]
        public int dty_id { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid dty_guid { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid dty_evrakguid { get; set; }
        /// <summary>
        /// dty_satirno is a plain int; nothing here keeps it unique within one dty_evrakguid.
        /// </summary>
        [Description("int")]
        public int dty_satirno { get; set; }
        [Description("datetime")]
        public DateTime dty_createdate { get; set; }
        [Description("int")]
        public int dty_createuser { get; set; }
        [Description("datetime")]
        public DateTime dty_lastupdate { get; set; }
        [Description("int")]
        public int dty_lastupuser { get; set; }
        [Description("nvarchar-25")]
        public string dty_stokkodu { get; set; }
        /// <summary>
        /// dty_miktar and dty_teslimmiktar are both decimals tagged float, and nothing here keeps
        /// dty_teslimmiktar at or below dty_miktar.
        /// </summary>
        [Description("float")]
        public decimal dty_miktar { get; set; }
        [Description("float")]
        public decimal dty_teslimmiktar { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid dty_sthguid { get; set; }
    }
}
