/*
 * Models a queue table of marketplace order integration entries that each record a status, an
 * integration type, a retry count and the last error, and copies an instance into a
 * MarketPlaceOrderIntegrationQueue entity. The constructor just forwards its SqlCommand and
 * optional create flag to GenerateTables. Nothing in this class changes RetryCount or Status
 * itself.
 */
using Reel.Entities.Concrete;
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

/* 
 * This class is managed automatically with SqlReflection modelling.
 */
namespace DalleDex.ADO
{
    public class MarketPlaceOrderIntegrationQueues : GenerateTables
    {
        /// <summary>
        /// Field-by-field copy from the argument into a new entity. A null argument returns null,
        /// and any column added later must be named here to be carried over.
        /// </summary>
        public MarketPlaceOrderIntegrationQueue ToEntityModel(MarketPlaceOrderIntegrationQueues entity)
        {
            if (entity == null)
            {
                return null;
            }
            return new MarketPlaceOrderIntegrationQueue
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                MarketPlaceOrderId = entity.MarketPlaceOrderId,
                Status = entity.Status,
                IntegrationType = entity.IntegrationType,
                RetryCount = entity.RetryCount,
                LastErrorMessage = entity.LastErrorMessage
            };
        }
        /// <summary>
        /// create defaults to false and is passed on untouched together with the command.
        /// </summary>
        public MarketPlaceOrderIntegrationQueues(SqlCommand km, bool create = false) : base(km, create)
        {
        }
        [Description("int*")]
        public int Id { get; set; }
        [Description("int")]
        public int CreatedBy { get; set; }
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }
        [Description("int")]
        public int? LastModifiedBy { get; set; }
        [Description("datetime2")]
        public DateTime? LastModifiedDate { get; set; }
        [Description("int")]
        public int? DeletedBy { get; set; }
        [Description("datetime2")]
        public DateTime? DeletedDate { get; set; }
        [Description("bit")]
        public bool IsActive { get; set; }
        /// <summary>
        /// MarketPlaceOrderId is a non-nullable int, so it always holds an order id, and it reads 0
        /// on an instance where it was never set.
        /// </summary>
        [Description("int")]
        public int MarketPlaceOrderId { get; set; }
        /// <summary>
        /// Status is tagged nvarchar-20 and IntegrationType nvarchar-50, and both are plain strings
        /// with no fixed set of values in this class.
        /// </summary>
        [Description("nvarchar-20")]
        public string Status { get; set; }
        [Description("nvarchar-50")]
        public string IntegrationType { get; set; }
        /// <summary>
        /// RetryCount starts at 0 on a new instance. This class only stores and copies it.
        /// </summary>
        [Description("int")]
        public int RetryCount { get; set; }
        /// <summary>
        /// LastErrorMessage is tagged nvarchar-MAX, unlike the sized text columns above, so it is
        /// not bound by a tag length.
        /// </summary>
        [Description("nvarchar-MAX")]
        public string LastErrorMessage { get; set; }
    }
}
