/*
 * Holds one queue entry for a marketplace order: status and integration type as strings, a retry
 * counter, and error text.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the MarketPlaceOrderIntegrationQueues table (DalleDex.ADO.MarketPlaceOrderIntegrationQueues).
    /// </summary>
    public class MarketPlaceOrderIntegrationQueue : IEntity
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int MarketPlaceOrderId { get; set; }
        public string Status { get; set; }
        public string IntegrationType { get; set; }
        /// <summary>
        /// An int that starts at 0 by default. The class neither increments nor caps it, and
        /// LastErrorMessage holds one string, not a history.
        /// </summary>
        public int RetryCount { get; set; }
        public string LastErrorMessage { get; set; }
    }
}
