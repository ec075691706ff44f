/*
 * Models a vehicle status tracking record as a GenerateTables subclass with Description-tagged
 * column properties, and ToEntityModel copies all ten of them into a new Reel
 * TMSVehicleStatuTracking.
 */
using Reel.Entities.Concrete;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.ADO
{
    public class TMSVehicleStatuTrackings : DalleDex.Structure.GenerateTables
    {
        /// <summary>
        /// Reads from the argument only, and null input gives null.
        /// </summary>
        public TMSVehicleStatuTracking ToEntityModel(TMSVehicleStatuTrackings entity)
        {
            if (entity == null) return null;
            return new TMSVehicleStatuTracking
            {
                Id=entity.Id,
                CreatedBy=entity.CreatedBy,
                CreatedDate=entity.CreatedDate,
                LastModifiedBy=entity.LastModifiedBy,
                LastModifiedDate=entity.LastModifiedDate,
                DeletedBy=entity.DeletedBy,
                DeletedDate=entity.DeletedDate,
                IsActive=entity.IsActive,
                VehicleId=entity.VehicleId,
                TMSVehicleStatuTrackingDetailId=entity.TMSVehicleStatuTrackingDetailId,
            };
        }
        /// <summary>
        /// create defaults to false here, so the flag may be left out when constructing.
        /// </summary>
        public TMSVehicleStatuTrackings(SqlCommand km, Boolean create = false) : base(km,create)
        {
        }
        /// <summary>
        /// Only Id carries the int* tag.
        /// </summary>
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
        /// <summary>
        /// VehicleId and TMSVehicleStatuTrackingDetailId are both required ints that hold 0 until
        /// set. The class does not check that the detail id names an existing detail record.
        /// </summary>
        [Description("int")]
        public int VehicleId { get; set; }
        [Description("int")]
        public int TMSVehicleStatuTrackingDetailId { get; set; }
    }
}
