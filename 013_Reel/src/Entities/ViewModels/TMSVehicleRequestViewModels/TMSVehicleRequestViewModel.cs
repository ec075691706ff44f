/*
 * Holds one TMSVehicleRequest row as settable properties with no behaviour, implementing
 * IViewModel from Reel.Core.Entities.
 */
using System;
using System.Collections.Generic;
using Reel.Core.Entities;

namespace Reel.Entities.ViewModels.TMSVehicleRequestViewModels
{
    /// <summary>
    /// Row of TMSVehicleRequest as the data layer lists it (the table's columns).
    /// </summary>
    public class TMSVehicleRequestViewModel : IViewModel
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
        public int VehicleTypeId { get; set; }
        public int TMSVehicleReservationId { get; set; }
        public int TMSDespatchId { get; set; }
        /// <summary>
        /// VehicleRequestStatu and Priority are bytes, so each holds only 0 to 255 and reads 0 when
        /// never set.
        /// </summary>
        public byte VehicleRequestStatu { get; set; }
        /// <summary>
        /// DocumentSerial, DocumentNumber and DocumentNo are stored separately; nothing here
        /// derives one from the others.
        /// </summary>
        public string DocumentSerial { get; set; }
        public int DocumentNumber { get; set; }
        public string DocumentNo { get; set; }
        public byte Priority { get; set; }
    }
}
