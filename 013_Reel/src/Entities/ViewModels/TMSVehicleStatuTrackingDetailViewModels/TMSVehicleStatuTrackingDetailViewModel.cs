/*
 * Holds one TMSVehicleStatuTrackingDetail row as settable properties with no behaviour,
 * implementing IViewModel from Reel.Core.Entities; it stores values and checks none of them.
 */
using System;
using System.Collections.Generic;
using Reel.Core.Entities;

namespace Reel.Entities.ViewModels.TMSVehicleStatuTrackingDetailViewModels
{
    /// <summary>
    /// Row of TMSVehicleStatuTrackingDetail as the data layer lists it (the table's columns).
    /// </summary>
    public class TMSVehicleStatuTrackingDetailViewModel : IViewModel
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
        public int TMSDespatchId { get; set; }
        public int VehicleId { get; set; }
        public int DriverId { get; set; }
        public int DeliveryAddressId { get; set; }
        public int DeliveryCityId { get; set; }
        public int DeliveryCountyId { get; set; }
        /// <summary>
        /// Statu is a byte, so it holds only 0 to 255 and reads 0 when unset.
        /// </summary>
        public byte Statu { get; set; }
        /// <summary>
        /// StartDate, EndDate and ReleaseDate are nullable and may stay null; this class keeps no
        /// order between them.
        /// </summary>
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// Reserve reads false when never set.
        /// </summary>
        public bool Reserve { get; set; }
        public string Description { get; set; }
        public DateTime? ReleaseDate { get; set; }
    }
}
