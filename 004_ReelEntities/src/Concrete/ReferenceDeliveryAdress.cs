/*
 * Maps an external reference id string to a delivery address of a current account, through
 * CurrentAccountId and DeliveryAdressId, with the shared audit columns.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the ReferenceDeliveryAdresses table (DalleDex.ADO.ReferenceDeliveryAdresses).
    /// </summary>
    public class ReferenceDeliveryAdress : IEntity
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int CurrentAccountId { get; set; }
        public int DeliveryAdressId { get; set; }
        /// <summary>
        /// ReferenceId is a string, unlike the two int keys above, so it can carry non-numeric
        /// identifiers.
        /// </summary>
        public string ReferenceId { get; set; }
    }
}
