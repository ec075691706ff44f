/*
 * Carries one Address row as plain get/set properties with no logic; its first eight members are
 * the audit fields that every IViewModel row here starts with.
 */
using System;
using System.Collections.Generic;
using Reel.Core.Entities;

namespace Reel.Entities.ViewModels.AddressViewModels
{
    /// <summary>
    /// Row of Address as the data layer lists it (the table's columns).
    /// </summary>
    public class AddressViewModel : IViewModel
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// The modification and deletion fields are nullable and may stay empty; the creation
        /// fields above are value types and never hold null.
        /// </summary>
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// Both ids are plain ints, so an unset one reads as 0.
        /// </summary>
        public int CityId { get; set; }
        public int CountyId { get; set; }
        public string Description { get; set; }
        public string District { get; set; }
        public string Neighbourhood { get; set; }
        public string Street { get; set; }
        public string ExteriorDoorNumber { get; set; }
        public string InteriorDoorNumber { get; set; }
        public string PostCode { get; set; }
    }
}
