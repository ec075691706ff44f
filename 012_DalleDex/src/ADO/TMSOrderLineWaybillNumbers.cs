/*
 * Models an order line waybill record as a GenerateTables subclass whose properties are columns
 * tagged with SQL Server type names through Description, and the constructor forwards the
 * SqlCommand and flag to the base class. ToEntityModel copies all fourteen properties into a new
 * Reel TMSOrderLineWaybillNumber.
 */
using Reel.Entities.Concrete;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.ADO
{
    public class TMSOrderLineWaybillNumbers : DalleDex.Structure.GenerateTables
    {
        /// <summary>
        /// Maps its parameter rather than this. A null parameter gives null, and string fields pass
        /// over as the same references.
        /// </summary>
        public TMSOrderLineWaybillNumber ToEntityModel(TMSOrderLineWaybillNumbers entity)
        {
            if (entity == null) return null;
            return new TMSOrderLineWaybillNumber
            {
                Id=entity.Id,
                CreatedBy=entity.CreatedBy,
                CreatedDate=entity.CreatedDate,
                LastModifiedBy=entity.LastModifiedBy,
                LastModifiedDate=entity.LastModifiedDate,
                DeletedBy=entity.DeletedBy,
                DeletedDate=entity.DeletedDate,
                IsActive=entity.IsActive,
                TMSOrderId=entity.TMSOrderId,
                TMSOrderLineId=entity.TMSOrderLineId,
                WaybillNumber=entity.WaybillNumber,
                Weight=entity.Weight,
                ReferenceNumber=entity.ReferenceNumber,
                TaxNumber=entity.TaxNumber,
            };
        }
        public TMSOrderLineWaybillNumbers(SqlCommand km, Boolean create) : base(km,create)
        {
        }
        [Description("int*")]
        public int Id { get; set; }
        [Description("int")]
        public int CreatedBy { get; set; }
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// The audit fields tagged int and datetime2 become Nullable&lt;&gt; where a value may be
        /// absent, and the tag does not show that.
        /// </summary>
        [Description("int")]
        public Nullable<int> LastModifiedBy { get; set; }
        [Description("datetime2")]
        public Nullable<DateTime> LastModifiedDate { get; set; }
        [Description("int")]
        public Nullable<int> DeletedBy { get; set; }
        [Description("datetime2")]
        public Nullable<DateTime> DeletedDate { get; set; }
        [Description("bit")]
        public Boolean IsActive { get; set; }
        [Description("int")]
        public int TMSOrderId { get; set; }
        [Description("int")]
        public int TMSOrderLineId { get; set; }
        /// <summary>
        /// The nvarchar-25 tag records a length limit that the string property itself does not
        /// check, so longer values pass through this class unchanged.
        /// </summary>
        [Description("nvarchar-25")]
        public string WaybillNumber { get; set; }
        [Description("float")]
        public decimal Weight { get; set; }
        [Description("nvarchar-50")]
        public string ReferenceNumber { get; set; }
        /// <summary>
        /// TaxNumber is tagged nvarchar-11, the shortest string column here.
        /// </summary>
        [Description("nvarchar-11")]
        public string TaxNumber { get; set; }
    }
}
