/*
 * Holds one row with an int MikroVehiclePlanningId, a SipGuid, two date-only columns, CariKod and
 * StokKodu codes, two decimal quantities, an Aciklama string, and the EkPlan flag with its
 * EkPlanNo, next to the shared audit columns. It is a GenerateTables subclass with SQL type
 * strings in Description attributes. Unlike the marketplace classes, it has no ToEntityModel, so
 * it offers no conversion to an entity type of its own.
 */
using Reel.Entities.Concrete;
using DalleDex.Structure;
using System;
using System.Data.SqlClient;
using System.ComponentModel;
namespace DalleDex.ADO
{
    public class MikroVehiclePlanningDetails : GenerateTables
    {
        /// <summary>
        /// create must be passed. The constructor only forwards both arguments to GenerateTables.
        /// </summary>
        public MikroVehiclePlanningDetails(SqlCommand km, bool create) : base(km, create)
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
        [Description("int")]
        public int MikroVehiclePlanningId { get; set; }
        /// <summary>
        /// SipGuid is a Guid marked uniqueidentifier, the only column of that type among these
        /// classes.
        /// </summary>
        [Description("uniqueidentifier")]
        public Guid SipGuid { get; set; }
        /// <summary>
        /// SiparisTarihi and TeslimTarihi are marked date, not the datetime2 used by the audit
        /// columns, although both are still C# DateTime.
        /// </summary>
        [Description("date")]
        public DateTime SiparisTarihi { get; set; }
        [Description("date")]
        public DateTime TeslimTarihi { get; set; }
        [Description("nvarchar-50")]
        public string CariKod { get; set; }
        [Description("nvarchar-50")]
        public string StokKodu { get; set; }
        [Description("float")]
        public decimal Miktar { get; set; }
        [Description("float")]
        public decimal PaletMiktari { get; set; }
        [Description("nvarchar-250")]
        public string Aciklama { get; set; }
        [Description("bit")]
        public bool EkPlan { get; set; }
        /// <summary>
        /// EkPlanNo is a byte, so its values run from 0 to 255, matching tinyint.
        /// </summary>
        [Description("tinyint")]
        public byte EkPlanNo { get; set; }
    }
}
