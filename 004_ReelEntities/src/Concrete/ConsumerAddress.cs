/*
 * Holds one address of a consumer as plain properties, tied to the consumer by ConsumerId, with
 * optional city and county ids, a code and a description.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the ConsumerAddresses table (DalleDex.ADO.ConsumerAddresses).
    /// </summary>
    public class ConsumerAddress : IEntity
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int ConsumerId { get; set; }
        /// <summary>
        /// CityId and CountyId are nullable here, unlike the non-nullable location ids on Branch,
        /// so an address may have neither.
        /// </summary>
        public int? CityId { get; set; }
        public int? CountyId { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
    }
}
