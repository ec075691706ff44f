/*
 * Holds one row that pairs a Kategori with an Urun text value, plus audit fields and an active
 * flag, built on GenerateTables.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using DalleDex.Structure;

namespace DalleDex.StokYonetimi.Kartlar
{
    public class REEL_URUN_KATEGORI : GenerateTables
    {
        public REEL_URUN_KATEGORI(SqlCommand km) : base(km) { }

        /// <summary>
        /// UrunKategoriId is the only property tagged int*.
        /// </summary>
        [Description("int*")]
        public int UrunKategoriId { get; set; }
        /// <summary>
        /// Kategori and Urun are both tagged nvarchar-250.
        /// </summary>
        [Description("nvarchar-250")]
        public string Kategori { get; set; }
        [Description("nvarchar-250")]
        public string Urun { get; set; }
        [Description("int")]
        public int CreatedBy { get; set; }
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// LastModified and Deleted values are nullable, so null in them means no value has been
        /// set.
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
        public bool IsActive { get; set; }
    }
}
