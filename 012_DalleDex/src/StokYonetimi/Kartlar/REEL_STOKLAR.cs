/*
 * Holds one stock row keyed by reel_sto_kod, built on GenerateTables. It carries a tracking value,
 * flags for expiry date, colour and size, the colour and size codes, nullable audit fields,
 * picking and blocking flags, and four shelf values. Each property's Description string names its
 * SQL Server column type.
 */
using System;
using System.ComponentModel;
using DalleDex.Structure;
using System.Data.SqlClient;

namespace DalleDex.StokYonetimi.Kartlar
{
    public class REEL_STOKLAR : GenerateTables
    {
        public REEL_STOKLAR(SqlCommand km) : base(km) { }

        [Description("int*")]
        public int reel_sto_id { get; set; }
        /// <summary>
        /// reel_sto_kod is tagged nvarchar-200, wider than the nvarchar-50 stock code columns in
        /// the other card classes.
        /// </summary>
        [Description("nvarchar-200")]
        public string reel_sto_kod { get; set; }
        /// <summary>
        /// reel_sto_detay_takip is an int, unlike the bool flags that follow it.
        /// </summary>
        [Description("int")]
        public int reel_sto_detay_takip { get; set; }
        [Description("bit")]
        public bool reel_sto_SKT_fl { get; set; }
        [Description("bit")]
        public bool reel_sto_renk_fl { get; set; }
        [Description("bit")]
        public bool reel_sto_beden_fl { get; set; }
        [Description("nvarchar-50")]
        public string reel_sto_renk_kodu { get; set; }
        [Description("nvarchar-50")]
        public string reel_sto_beden_kodu { get; set; }
        [Description("int")]
        public int CreatedBy { get; set; }
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// The LastModified and Deleted pairs are nullable, while CreatedBy and CreatedDate are
        /// not, so only creation data always holds a value.
        /// </summary>
        [Description("int")]
        public int? LastModifiedBy { get; set; }
        [Description("datetime2")]
        public DateTime? LastModifiedDate { get; set; }
        [Description("int")]
        public int? DeletedBy { get; set; }
        [Description("datetime2")]
        public DateTime? DeletedDate { get; set; }
        [Description("bit")]
        public bool PaletliToplama { get; set; }
        [Description("bit")]
        public bool ParcaliToplama { get; set; }
        [Description("bit")]
        public bool Blokaj { get; set; }
        /// <summary>
        /// The four shelf values are ints, so they hold whole numbers only. The class itself sets
        /// no ordering rule between reel_sto_Raf_Min_Stok and reel_sto_Raf_Max_Stok.
        /// </summary>
        [Description("int")]
        public int reel_sto_RafOmru { get; set; }
        [Description("int")]
        public int reel_sto_Max_RafOmru { get; set; }
        [Description("int")]
        public int reel_sto_Raf_Max_Stok { get; set; }
        [Description("int")]
        public int reel_sto_Raf_Min_Stok { get; set; }
        [Description("bit")]
        public bool IsActive { get; set; }
    }

}
