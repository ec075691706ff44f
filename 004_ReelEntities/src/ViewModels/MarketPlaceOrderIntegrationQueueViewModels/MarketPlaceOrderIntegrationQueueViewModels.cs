/*
 * Carries queue entries for marketplace order integration, as an add wrapper around the entity
 * itself and a flat view model with audit columns plus status, retry count and last error.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;
using System;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.MarketPlaceOrderIntegrationQueueViewModels
{
    public class MarketPlaceOrderIntegrationQueueAddViewModel : IViewModel
    {
        public MarketPlaceOrderIntegrationQueueAddViewModel()
        {
            // Created up front so callers can set fields on the nested entity without a null
            // check.
            MarketPlaceOrderIntegrationQueue = new MarketPlaceOrderIntegrationQueue();
        }
        public MarketPlaceOrderIntegrationQueue MarketPlaceOrderIntegrationQueue { get; set; }
    }
    public class MarketPlaceOrderIntegrationQueueViewModel : IViewModel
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
        /// <summary>
        /// Starts at 0 when unset, and nothing in this class increments it.
        /// </summary>
        public int RetryCount { get; set; }
        public string LastErrorMessage { get; set; }
    }
}
