/*
 * Holds one TMSVehicleRequestDetail row as settable properties with no behaviour, implementing
 * IViewModel from Reel.Core.Entities.
 */
using System;
using System.Collections.Generic;
using Reel.Core.Entities;

namespace Reel.Entities.ViewModels.TMSVehicleRequestDetailViewModels
{
    /// <summary>
    /// Row of TMSVehicleRequestDetail as the data layer lists it (the table's columns).
    /// </summary>
    public class TMSVehicleRequestDetailViewModel : IViewModel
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
        public int TMSVehicleRequestId { get; set; }
        public int TMSOrderId { get; set; }
        /// <summary>
        /// RowNo is a plain int with no range or uniqueness enforced here; it reads 0 when unset.
        /// </summary>
        public int RowNo { get; set; }
    }
}
