/*
 * Holds one Trailer row as settable properties with no behaviour, implementing IViewModel from
 * Reel.Core.Entities; it stores the trailer's ids, plate, measures and dates without validating
 * any of them.
 */
using System;
using System.Collections.Generic;
using Reel.Core.Entities;

namespace Reel.Entities.ViewModels.TrailerViewModels
{
    /// <summary>
    /// Row of Trailer as the data layer lists it (the table's columns).
    /// </summary>
    public class TrailerViewModel : IViewModel
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// From here to DeletedDate the types are nullable, so a row may carry no value for them.
        /// </summary>
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int CurrentAccountId { get; set; }
        public int TrailerTypeId { get; set; }
        public int VehicleFloorTypeId { get; set; }
        public int VehicleId { get; set; }
        public int VehicleBrandId { get; set; }
        public int VehicleModelId { get; set; }
        public string PlateNumber { get; set; }
        /// <summary>
        /// Weight, Width, Size and Height are independent decimals that read 0 when unset; no unit
        /// or range is enforced here.
        /// </summary>
        public decimal Weight { get; set; }
        public decimal Width { get; set; }
        public decimal Size { get; set; }
        public decimal Height { get; set; }
        /// <summary>
        /// ModelYear is a plain int with no range check.
        /// </summary>
        public int ModelYear { get; set; }
        /// <summary>
        /// PlateRegistration and the three expiry dates are non-nullable, so an unset value reads
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime PlateRegistration { get; set; }
        public string Description { get; set; }
        public DateTime CertificateExpiryDate { get; set; }
        public DateTime InsuranceExpiryDate { get; set; }
        public DateTime InspectionExpiryDate { get; set; }
    }
}
