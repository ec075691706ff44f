/*
 * Models a vehicle status tracking detail record as a GenerateTables subclass whose properties
 * stand for columns tagged with SQL Server type names through Description. The constructor
 * forwards the SqlCommand and flag to the base class, and ToEntityModel copies all twenty
 * properties into a new Reel TMSVehicleStatuTrackingDetail.
 */
using Reel.Entities.Concrete;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.ADO
{
    public class TMSVehicleStatuTrackingDetails : DalleDex.Structure.GenerateTables
    {
        /// <summary>
        /// Copies from its parameter, not from this, and a null parameter returns null. Any
        /// property missing from the initializer reaches the entity as its default.
        /// </summary>
        public TMSVehicleStatuTrackingDetail ToEntityModel(TMSVehicleStatuTrackingDetails entity)
        {
            if (entity == null) return null;
            return new TMSVehicleStatuTrackingDetail
            {
                Id=entity.Id,
                CreatedBy=entity.CreatedBy,
                CreatedDate=entity.CreatedDate,
                LastModifiedBy=entity.LastModifiedBy,
                LastModifiedDate=entity.LastModifiedDate,
                DeletedBy=entity.DeletedBy,
                DeletedDate=entity.DeletedDate,
                IsActive=entity.IsActive,
                TMSDespatchId=entity.TMSDespatchId,
                VehicleId=entity.VehicleId,
                DriverId=entity.DriverId,
                DeliveryAddressId=entity.DeliveryAddressId,
                DeliveryCityId=entity.DeliveryCityId,
                DeliveryCountyId=entity.DeliveryCountyId,
                Statu=entity.Statu,
                StartDate=entity.StartDate,
                EndDate=entity.EndDate,
                Reserve=entity.Reserve,
                Description=entity.Description,
                ReleaseDate=entity.ReleaseDate,
            };
        }
        public TMSVehicleStatuTrackingDetails(SqlCommand km, Boolean create) : base(km,create)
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
        /// <summary>
        /// The despatch, vehicle, driver and three delivery location ids are all required ints, so
        /// an unset instance holds 0 in each.
        /// </summary>
        [Description("int")]
        public int TMSDespatchId { get; set; }
        [Description("int")]
        public int VehicleId { get; set; }
        [Description("int")]
        public int DriverId { get; set; }
        [Description("int")]
        public int DeliveryAddressId { get; set; }
        [Description("int")]
        public int DeliveryCityId { get; set; }
        [Description("int")]
        public int DeliveryCountyId { get; set; }
        /// <summary>
        /// Statu is a tinyint-tagged byte ranging from 0 through 255.
        /// </summary>
        [Description("tinyint")]
        public byte Statu { get; set; }
        /// <summary>
        /// StartDate, EndDate and ReleaseDate are nullable, so any of them may be absent, and no
        /// order between start and end is checked here.
        /// </summary>
        [Description("datetime2")]
        public Nullable<DateTime> StartDate { get; set; }
        [Description("datetime2")]
        public Nullable<DateTime> EndDate { get; set; }
        /// <summary>
        /// Reserve is a bit-tagged bool that defaults to false on a new instance.
        /// </summary>
        [Description("bit")]
        public Boolean Reserve { get; set; }
        /// <summary>
        /// Description is tagged nvarchar-255, but the property does not check the length.
        /// </summary>
        [Description("nvarchar-255")]
        public string Description { get; set; }
        [Description("datetime2")]
        public Nullable<DateTime> ReleaseDate { get; set; }
    }
}
