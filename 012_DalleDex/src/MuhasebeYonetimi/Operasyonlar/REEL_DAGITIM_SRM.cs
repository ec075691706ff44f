/*
 * Defines a year- and month-scoped row that gives a decimal DistributionValue to one
 * ResponsibilityCenterCode under a DistributionKeyId. The command and create flag are passed to
 * GenerateTables.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using DalleDex.Structure;

namespace DalleDex.MuhasebeYonetimi.Operasyonlar
{
    public class REEL_DAGITIM_SRM : GenerateTables
    {
        public REEL_DAGITIM_SRM(SqlCommand km, bool create) : base(km, create)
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
        /// DistributionKeyId holds a bare int key with no navigation property, so any lookup of the
        /// key happens outside this class.
        /// </summary>
        [Description("int")]
        public int DistributionKeyId { get; set; }
        [Description("nvarchar-255")]
        public string ResponsibilityCenterCode { get; set; }
        [Description("int")]
        public int SelectedYear { get; set; }
        [Description("int")]
        public int SelectedMonth { get; set; }
        /// <summary>
        /// One row holds one value for one centre, key and period. Rows for the same key are not
        /// summed or checked here.
        /// </summary>
        [Description("float")]
        public decimal DistributionValue { get; set; }


    }

}
