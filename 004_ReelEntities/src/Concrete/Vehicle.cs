/*
 * A vehicle with two current account ids, its type, case type, driver, trailer and working type,
 * brand and model, plate, chassis and engine numbers, dimensions, registration date, expiry dates
 * and an optional model year.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the Vehicles table (DalleDex.ADO.Vehicles).
    /// </summary>
    public class Vehicle : IEntity
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int CurrentAccountId { get; set; }
        /// <summary>
        /// CurrentAccountId and InvoiceCurrentAccountId are separate columns, so the two ids can
        /// differ for the same vehicle.
        /// </summary>
        public int InvoiceCurrentAccountId { get; set; }
        public int VehicleTypeId { get; set; }
        public int VehicleCaseTypeId { get; set; }
        public int DriverId { get; set; }
        public int TrailerId { get; set; }
        public int VehicleWorkingTypeId { get; set; }
        public int VehicleBrandId { get; set; }
        public int VehicleModelId { get; set; }
        public string PlateNumber { get; set; }
        public decimal Weight { get; set; }
        public decimal Width { get; set; }
        public decimal Size { get; set; }
        public decimal Height { get; set; }
        public string ChassisNumber { get; set; }
        public string EngineNumber { get; set; }
        public DateTime PlateRegistration { get; set; }
        public string Description { get; set; }
        public DateTime CertificateExpiryDate { get; set; }
        public DateTime InsuranceExpiryDate { get; set; }
        public DateTime InspectionExpiryDate { get; set; }
        /// <summary>
        /// ModelYear is a nullable short here, unlike the int ModelYear on Trailer. It can be left
        /// empty and holds values up to 32767.
        /// </summary>
        public short? ModelYear { get; set; }
    }
}
