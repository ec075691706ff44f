/*
 * Holds one row of quantities for a CariKod and StokKodu pair, linked by OzetId, built on
 * GenerateTables. Each property's column type is given in its Description string.
 */
using System;
using System.ComponentModel;
using DalleDex.Structure;
using System.Data.SqlClient;

namespace DalleDex.SatisYonetimi.Operasyonlar
{
    public class REEL_ALGORITMA_GERCEKLESEN : GenerateTables
    {
        /// <summary>
        /// Passes only km to the base constructor; no create flag is given here.
        /// </summary>
        public REEL_ALGORITMA_GERCEKLESEN(SqlCommand km) : base(km) { }

        [Description("int*")]
        public int Id { get; set; }
        [Description("int")]
        public int OzetId { get; set; }
        /// <summary>
        /// CreatedDate is tagged datetime here, not datetime2 as in the EveTeslim classes.
        /// </summary>
        [Description("datetime")]
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// CariKod and StokKodu are both tagged nvarchar-127.
        /// </summary>
        [Description("nvarchar-127")]
        public string CariKod { get; set; }
        [Description("nvarchar-127")]
        public string StokKodu { get; set; }
        [Description("float")]
        public decimal AlgoritmaMiktari { get; set; }
        [Description("float")]
        public decimal IhtiyacMiktari { get; set; }
        [Description("float")]
        public decimal RafMiktari { get; set; }
        [Description("float")]
        public decimal BirebirMiktar { get; set; }
        [Description("float")]
        public decimal SatisMiktari { get; set; }
    }

}
