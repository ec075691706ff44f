/*
 * Defines a settings row scoped by SelectedYear and SelectedMonth. It names a table, an account
 * code, a DagitimSekli and a DagitimAnahtari, each as nvarchar-50 text, next to the standard audit
 * columns.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.MuhasebeYonetimi.Operasyonlar
{
    public class REEL_DAGITIM_AYAR : GenerateTables
    {
        /// <summary>
        /// Both the command and the create flag go straight to the base constructor, so any effect
        /// of create is decided in GenerateTables.
        /// </summary>
        public REEL_DAGITIM_AYAR(SqlCommand km, bool create) : base(km, create)
        {

        }

        [Description("int*")]
        public int Id { get; set; }
        [Description("int")]
        public int CreatedBy { get; set; }
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }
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
        /// <summary>
        /// Year and month are plain ints, and this class does not reject a month outside 1 to 12.
        /// </summary>
        [Description("int")]
        public int SelectedYear { get; set; }
        [Description("int")]
        public int SelectedMonth { get; set; }
        [Description("nvarchar-50")]
        public string TableName { get; set; }
        [Description("nvarchar-50")]
        public string HesapKodu { get; set; }
        [Description("nvarchar-50")]
        public string DagitimSekli { get; set; }
        [Description("nvarchar-50")]
        public string DagitimAnahtari { get; set; }


    }

}
