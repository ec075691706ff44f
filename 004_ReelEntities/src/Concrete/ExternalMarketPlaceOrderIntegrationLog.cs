/*
 * Records one request-and-response exchange made for a marketplace order as plain properties: the
 * queue entry and order ids, the request method, URL, headers and body, the response status code,
 * headers and body, a duration, a status and error text, and start and finish times.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the ExternalMarketPlaceOrderIntegrationLogs table (DalleDex.ADO.ExternalMarketPlaceOrderIntegrationLogs).
    /// </summary>
    public class ExternalMarketPlaceOrderIntegrationLog : IEntity
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int MarketPlaceOrderIntegrationQueueId { get; set; }
        public int MarketPlaceOrderId { get; set; }
        public string RequestMethod { get; set; }
        public string RequestUrl { get; set; }
        public string RequestHeaders { get; set; }
        public string RequestBody { get; set; }
        public int StatusCode { get; set; }
        public string ResponseHeaders { get; set; }
        public string ResponseBody { get; set; }
        /// <summary>
        /// DurationMs is an int count of milliseconds, held apart from StartedAt and FinishedAt,
        /// which are both non-nullable and so read DateTime.MinValue when unset.
        /// </summary>
        public int DurationMs { get; set; }
        public string Status { get; set; }
        public string ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
        public DateTime StartedAt { get; set; }
        public DateTime FinishedAt { get; set; }
    }
}
