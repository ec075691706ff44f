/*
 * Models a vehicle request record as a GenerateTables subclass whose properties are columns tagged
 * with SQL Server type names through Description. The constructor forwards the SqlCommand and flag
 * to the base class, and ToEntityModel copies all sixteen properties into a new Reel
 * TMSVehicleRequest.
 */
using Reel.Entities.Concrete;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.ADO
{
    public class TMSVehicleRequests : DalleDex.Structure.GenerateTables
    {
        /// <summary>
        /// Uses only its argument, and null gives null. The document strings move over as the same
        /// references.
        /// </summary>
        public TMSVehicleRequest ToEntityModel(TMSVehicleRequests entity)
        {
            if (entity == null) return null;
            return new TMSVehicleRequest
            {
                Id=entity.Id,
                CreatedBy=entity.CreatedBy,
                CreatedDate=entity.CreatedDate,
                LastModifiedBy=entity.LastModifiedBy,
                LastModifiedDate=entity.LastModifiedDate,
                DeletedBy=entity.DeletedBy,
                DeletedDate=entity.DeletedDate,
                IsActive=entity.IsActive,
                VehicleTypeId=entity.VehicleTypeId,
                TMSVehicleReservationId=entity.TMSVehicleReservationId,
                TMSDespatchId=entity.TMSDespatchId,
                VehicleRequestStatu=entity.VehicleRequestStatu,
                DocumentSerial=entity.DocumentSerial,
                DocumentNumber=entity.DocumentNumber,
                DocumentNo=entity.DocumentNo,
                Priority=entity.Priority,
            };
        }
        public TMSVehicleRequests(SqlCommand km, Boolean create) : base(km,create)
        {
        }
        [Description("int*")]
        public int Id { get; set; }
        [Description("int")]
        public int CreatedBy { get; set; }
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }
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
        public int VehicleTypeId { get; set; }
        /// <summary>
        /// TMSVehicleReservationId and TMSDespatchId are non-nullable ints, so a request not yet
        /// tied to either holds 0 rather than null.
        /// </summary>
        [Description("int")]
        public int TMSVehicleReservationId { get; set; }
        [Description("int")]
        public int TMSDespatchId { get; set; }
        /// <summary>
        /// VehicleRequestStatu and Priority are tinyint-tagged bytes limited to 0 through 255.
        /// </summary>
        [Description("tinyint")]
        public byte VehicleRequestStatu { get; set; }
        /// <summary>
        /// This is the same serial, number and text trio as on orders, stored separately with no
        /// derivation between them.
        /// </summary>
        [Description("nvarchar-25")]
        public string DocumentSerial { get; set; }
        [Description("int")]
        public int DocumentNumber { get; set; }
        [Description("nvarchar-50")]
        public string DocumentNo { get; set; }
        [Description("tinyint")]
        public byte Priority { get; set; }
    }
}
