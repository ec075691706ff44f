/*
 * Describes technical service work order headers as a GenerateTables subclass, tagging every
 * property with a SQL type string, and converts them into TechnicalServiceWorkOrder entities. A
 * header records a sender and a delivery consumer, each with address, city and county ids, plus a
 * work order number, a status byte, an order date, an optional delivery time, a document number
 * and a description. It also records incoming and outgoing cargo company, tracking number and
 * payment type, and an integration type, alongside the shared created, modified and deleted audit
 * fields. The constructor only forwards its command and optional flag to the base class.
 */
using Reel.Entities.Concrete;
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.ADO
{
    /// <summary>
    /// Consumer and address ids are required ints, while the city and county ids are int?.
    /// IncomingCargoCompanyType is a required byte, but OutgoingCargoCompanyType is byte?. So an
    /// unset incoming company reads as 0, whereas an unset outgoing one stays null.
    /// WorkOrderStatuType and both cargo payment types are nullable bytes, limited to 0 to 255 when
    /// set.
    /// </summary>
    public class TechnicalServiceWorkOrders : GenerateTables
    {
        /// <summary>
        /// Copies all twenty-nine properties by name, one to one, without any conversion.
        /// Description is assigned before DocumentNumber although it is declared after it; since
        /// each target is named, that order has no effect.
        /// </summary>
        public TechnicalServiceWorkOrder ToEntityModel(TechnicalServiceWorkOrders entity)
        {
            // A null argument yields null, with no exception.
            if (entity == null)
                return null;

            // For example, WorkOrderStatuType null and DeliveryDateTime null stay null on the
            // entity. WorkOrderDate is a non-nullable DateTime, so if it was never assigned it
            // carries default(DateTime). IntegrationType 0 passes through as 0.
            return new TechnicalServiceWorkOrder
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                SenderConsumerId = entity.SenderConsumerId,
                SenderConsumerAddressId = entity.SenderConsumerAddressId,
                SenderConsumerCityId = entity.SenderConsumerCityId,
                SenderConsumerCountyId = entity.SenderConsumerCountyId,
                DeliveryConsumerId = entity.DeliveryConsumerId,
                DeliveryConsumerAddressId = entity.DeliveryConsumerAddressId,
                DeliveryConsumerCityId = entity.DeliveryConsumerCityId,
                DeliveryConsumerCountyId = entity.DeliveryConsumerCountyId,
                WorkOrderNo = entity.WorkOrderNo,
                WorkOrderStatuType = entity.WorkOrderStatuType,
                WorkOrderDate = entity.WorkOrderDate,
                DeliveryDateTime = entity.DeliveryDateTime,
                Description = entity.Description,
                DocumentNumber = entity.DocumentNumber,
                IncomingCargoCompanyType = entity.IncomingCargoCompanyType,
                IncomingCargoTrackingNumber = entity.IncomingCargoTrackingNumber,
                IncomingCargoPaymentType = entity.IncomingCargoPaymentType,
                OutgoingCargoCompanyType = entity.OutgoingCargoCompanyType,
                OutgoingCargoTrackingNumber = entity.OutgoingCargoTrackingNumber,
                OutgoingCargoPaymentType = entity.OutgoingCargoPaymentType,
                IntegrationType = entity.IntegrationType,
            };
        }

        /// <summary>
        /// create defaults to false, so callers may pass only the command.
        /// </summary>
        public TechnicalServiceWorkOrders(SqlCommand km, bool create = false) : base(km, create)
        {
        }
        /// <summary>
        /// Int*
        ///</summary>
        [Description("int*")]
        public int Id { get; set; }

        /// <summary>
        /// Int
        ///</summary>
        [Description("int")]
        public int CreatedBy { get; set; }

        /// <summary>
        /// Datetime2
        ///</summary>
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Int Nullable
        ///</summary>
        [Description("int")]
        public int? LastModifiedBy { get; set; }

        /// <summary>
        /// Datetime2 Nullable
        ///</summary>
        [Description("datetime2")]
        public DateTime? LastModifiedDate { get; set; }

        /// <summary>
        /// Int Nullable
        ///</summary>
        [Description("int")]
        public int? DeletedBy { get; set; }

        /// <summary>
        /// Datetime2 Nullable
        ///</summary>
        [Description("datetime2")]
        public DateTime? DeletedDate { get; set; }

        /// <summary>
        /// Bit
        ///</summary>
        [Description("bit")]
        public bool IsActive { get; set; }

        /// <summary>
        /// Int
        ///</summary>
        [Description("int")]
        public int SenderConsumerId { get; set; }

        /// <summary>
        /// Int
        ///</summary>
        [Description("int")]
        public int SenderConsumerAddressId { get; set; }

        /// <summary>
        /// Int Nullable
        ///</summary>
        [Description("int")]
        public int? SenderConsumerCityId { get; set; }

        /// <summary>
        /// Int Nullable
        ///</summary>
        [Description("int")]
        public int? SenderConsumerCountyId { get; set; }

        /// <summary>
        /// Int
        ///</summary>
        [Description("int")]
        public int DeliveryConsumerId { get; set; }

        /// <summary>
        /// Int
        ///</summary>
        [Description("int")]
        public int DeliveryConsumerAddressId { get; set; }

        /// <summary>
        /// Int Nullable
        ///</summary>
        [Description("int")]
        public int? DeliveryConsumerCityId { get; set; }

        /// <summary>
        /// Int Nullable
        ///</summary>
        [Description("int")]
        public int? DeliveryConsumerCountyId { get; set; }

        /// <summary>
        /// nvarchar-50
        ///</summary>
        [Description("nvarchar-50")]
        public string WorkOrderNo { get; set; }

        /// <summary>
        /// Tinyint Nullable
        ///</summary>
        [Description("tinyint")]
        public byte? WorkOrderStatuType { get; set; }

        /// <summary>
        /// Datetime2
        ///</summary>
        [Description("datetime2")]
        public DateTime WorkOrderDate { get; set; }

        /// <summary>
        /// Datetime2 Nullable
        ///</summary>
        [Description("datetime2")]
        public DateTime? DeliveryDateTime { get; set; }

        /// <summary>
        /// nvarchar-128
        ///</summary>
        [Description("nvarchar-128")]
        public string DocumentNumber { get; set; }

        /// <summary>
        /// nvarchar-MAX
        ///</summary>
        [Description("nvarchar-MAX")]
        public string Description { get; set; }

        /// <summary>
        /// Tinyint
        ///</summary>
        [Description("tinyint")]
        public byte IncomingCargoCompanyType { get; set; }

        /// <summary>
        /// nvarchar-255
        ///</summary>
        [Description("nvarchar-255")]
        public string IncomingCargoTrackingNumber { get; set; }

        /// <summary>
        /// Tinyint Nullable
        ///</summary>
        [Description("tinyint")]
        public byte? IncomingCargoPaymentType { get; set; }

        /// <summary>
        /// Tinyint Nullable
        ///</summary>
        [Description("tinyint")]
        public byte? OutgoingCargoCompanyType { get; set; }

        /// <summary>
        /// nvarchar-255
        ///</summary>
        [Description("nvarchar-255")]
        public string OutgoingCargoTrackingNumber { get; set; }

        /// <summary>
        /// Tinyint Nullable
        ///</summary>
        [Description("tinyint")]
        public byte? OutgoingCargoPaymentType { get; set; }

        /// <summary>
        /// Tinyint
        ///</summary>
        [Description("tinyint")]
        public byte IntegrationType { get; set; }

    }

}
