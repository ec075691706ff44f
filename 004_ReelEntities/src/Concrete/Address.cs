/*
 * Address record with audit fields and a location split into integer city and county ids plus
 * free-text parts.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    public class Address : IEntity
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// Both ids are non-nullable ints, so an unset address carries 0 for each rather than null.
        /// </summary>
        public int CityId { get; set; }
        public int CountyId { get; set; }
        public string Description { get; set; }
        public string District { get; set; }
        public string Neighbourhood { get; set; }
        public string Street { get; set; }
        /// <summary>
        /// Door numbers and PostCode are strings, so values with letters or leading zeros keep
        /// their form.
        /// </summary>
        public string ExteriorDoorNumber { get; set; }
        public string InteriorDoorNumber { get; set; }
        public string PostCode { get; set; }
    }
}
