/*
 * Flat record of one logged marketplace order integration call. It holds audit columns, the queue
 * and order ids, the request method, URL, headers and body, the response status, headers and body,
 * timing, and an outcome status with error code and message.
 */
using Reel.Core.Entities;
using System;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.ExternalMarketPlaceOrderIntegrationLogViewModels
{
    public class ExternalMarketPlaceOrderIntegrationLogViewModel : IViewModel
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
        /// Nothing here derives DurationMs from StartedAt and FinishedAt, so whoever fills the
        /// record must keep them consistent. For example, a start at 10:00:00.000 and a finish at
        /// 10:00:01.250 means a DurationMs of 1250.
        /// </summary>
        public int DurationMs { get; set; }
        public string Status { get; set; }
        public string ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
        public DateTime StartedAt { get; set; }
        public DateTime FinishedAt { get; set; }
    }
}
