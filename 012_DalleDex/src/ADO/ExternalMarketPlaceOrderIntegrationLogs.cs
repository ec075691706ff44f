/*
 * Holds one row of request and response log data as a GenerateTables subclass. Each public
 * property carries a Description attribute whose text names the property's SQL column type.
 * ToEntityModel copies a filled instance, field by field, into an
 * ExternalMarketPlaceOrderIntegrationLog. The SqlCommand and create flag given to the constructor
 * go straight to GenerateTables. This class adds no state beyond its properties and runs no
 * database work of its own.
 */
using Reel.Entities.Concrete;
using DalleDex.Structure;
using System;
using System.Data.SqlClient;

namespace DalleDex.ADO
{
    public class ExternalMarketPlaceOrderIntegrationLogs : GenerateTables
    { 
        /// <summary>
        /// Reads only from its argument and never from this instance, so a.ToEntityModel(b) yields
        /// a copy of b. A null argument returns null instead of throwing. Otherwise all 23
        /// properties are copied one to one, with no conversion or trimming.
        /// </summary>
        public ExternalMarketPlaceOrderIntegrationLog ToEntityModel(ExternalMarketPlaceOrderIntegrationLogs entity)
        {
            if (entity == null) return null;
            return new ExternalMarketPlaceOrderIntegrationLog
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                MarketPlaceOrderIntegrationQueueId = entity.MarketPlaceOrderIntegrationQueueId,
                MarketPlaceOrderId = entity.MarketPlaceOrderId,
                RequestMethod = entity.RequestMethod,
                RequestUrl = entity.RequestUrl,
                RequestHeaders = entity.RequestHeaders,
                RequestBody = entity.RequestBody,
                StatusCode = entity.StatusCode,
                ResponseHeaders = entity.ResponseHeaders,
                ResponseBody = entity.ResponseBody,
                DurationMs = entity.DurationMs,
                Status = entity.Status,
                ErrorCode = entity.ErrorCode,
                ErrorMessage = entity.ErrorMessage,
                StartedAt = entity.StartedAt,
                FinishedAt = entity.FinishedAt           
            };
        }

        /// <summary>
        /// Does no work of its own: km and create are forwarded unchanged to the GenerateTables
        /// constructor.
        /// </summary>
        public ExternalMarketPlaceOrderIntegrationLogs(SqlCommand km, bool create) : base(km, create)
        {
        }

        /// <summary>
        /// Id is the only property in this class whose type string ends in an asterisk, which sets
        /// it apart from the plain int columns below.
        /// </summary>
        [System.ComponentModel.Description("int*")]
        public int Id { get; set; }

        [System.ComponentModel.Description("int")]
        public int CreatedBy { get; set; }

        [System.ComponentModel.Description("datetime2")]
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// The modify and delete audit pairs are nullable, so a row never edited or deleted can
        /// keep them null. CreatedBy and CreatedDate are plain value types and read 0 and
        /// DateTime.MinValue if never set.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int? LastModifiedBy { get; set; }

        [System.ComponentModel.Description("datetime2")]
        public DateTime? LastModifiedDate { get; set; }

        [System.ComponentModel.Description("int")]
        public int? DeletedBy { get; set; }

        [System.ComponentModel.Description("datetime2")]
        public DateTime? DeletedDate { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool IsActive { get; set; }

        [System.ComponentModel.Description("int")]
        public int MarketPlaceOrderIntegrationQueueId { get; set; }

        [System.ComponentModel.Description("int")]
        public int MarketPlaceOrderId { get; set; }

        /// <summary>
        /// In SQL Server terms the number after the hyphen is the nvarchar length. RequestMethod
        /// therefore allows 10 characters, while the MAX columns below hold text of any size.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-10")]
        public string RequestMethod { get; set; }

        [System.ComponentModel.Description("nvarchar-MAX")]
        public string RequestUrl { get; set; }

        [System.ComponentModel.Description("nvarchar-MAX")]
        public string RequestHeaders { get; set; }

        [System.ComponentModel.Description("nvarchar-MAX")]
        public string RequestBody { get; set; }

        /// <summary>
        /// Not nullable, so an instance whose status code was never assigned reads 0.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int StatusCode { get; set; }

        [System.ComponentModel.Description("nvarchar-MAX")]
        public string ResponseHeaders { get; set; }

        [System.ComponentModel.Description("nvarchar-MAX")]
        public string ResponseBody { get; set; }

        /// <summary>
        /// As an int it tops out at 2,147,483,647 milliseconds, about 24.8 days.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int DurationMs { get; set; }

        [System.ComponentModel.Description("nvarchar-20")]
        public string Status { get; set; }

        [System.ComponentModel.Description("nvarchar-50")]
        public string ErrorCode { get; set; }

        [System.ComponentModel.Description("nvarchar-MAX")]
        public string ErrorMessage { get; set; }

        [System.ComponentModel.Description("datetime2")]
        public DateTime StartedAt { get; set; }

        [System.ComponentModel.Description("datetime2")]
        public DateTime FinishedAt { get; set; }
    }
}
