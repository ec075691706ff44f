/*
 * Holds one TMSVehicleTracking row as settable properties with no behaviour, implementing
 * IViewModel from Reel.Core.Entities.
 */
using System;
using System.Collections.Generic;
using Reel.Core.Entities;

namespace Reel.Entities.ViewModels.TMSVehicleTrackingViewModels
{
    /// <summary>
    /// Row of TMSVehicleTracking as the data layer lists it (the table's columns).
    /// </summary>
    public class TMSVehicleTrackingViewModel : IViewModel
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
        /// <summary>
        /// CityId and CountyId are separate ints; this class does not check that they agree with
        /// each other.
        /// </summary>
        public int CityId { get; set; }
        public int CountyId { get; set; }
        public string Description { get; set; }
    }
}
