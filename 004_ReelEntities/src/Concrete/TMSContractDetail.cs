/*
 * Price line of a TMSContract for a route from a delivery city and county to a destination city
 * and county with a given vehicle type. It gives a decimal price and an integer calculation type.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the TMSContractDetails table (DalleDex.ADO.TMSContractDetails).
    /// </summary>
    public class TMSContractDetail : IEntity
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int TMSContractId { get; set; }
        /// <summary>
        /// All location and vehicle-type ids are required ints, so each detail names both ends of
        /// the route and a vehicle type, with 0 as the default.
        /// </summary>
        public int DeliveryAddressCityId { get; set; }
        public int DeliveryAddressCountyId { get; set; }
        public int DestinationAddressCityId { get; set; }
        public int DestinationAddressCountyId { get; set; }
        public int VehicleTypeId { get; set; }
        public decimal Price { get; set; }
        /// <summary>
        /// CalculationType is a plain int, and this class lists no allowed values for it.
        /// </summary>
        public int CalculationType { get; set; }
    }
}
