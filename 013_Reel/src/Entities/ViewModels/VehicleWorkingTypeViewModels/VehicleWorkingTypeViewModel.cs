/*
 * Holds one VehicleWorkingType row as settable properties with no behaviour, implementing
 * IViewModel from Reel.Core.Entities.
 */
using System;
using System.Collections.Generic;
using Reel.Core.Entities;

namespace Reel.Entities.ViewModels.VehicleWorkingTypeViewModels
{
    /// <summary>
    /// Row of VehicleWorkingType as the data layer lists it (the table's columns).
    /// </summary>
    public class VehicleWorkingTypeViewModel : IViewModel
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
        /// <summary>
        /// VehicleMasterGroupId and SpecialGroupId are non-nullable ints, so each reads 0 until
        /// set.
        /// </summary>
        public int VehicleMasterGroupId { get; set; }
        public int SpecialGroupId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// IsSelfOwned, IsManagement and IsCreateEmptyDespatch are independent flags that read
        /// false when unset; this class ties none of them together.
        /// </summary>
        public bool IsSelfOwned { get; set; }
        public bool IsManagement { get; set; }
        public bool IsCreateEmptyDespatch { get; set; }
    }
}
