/*
 * Describes one marketplace order row as a subclass of GenerateTables, with the shared audit
 * columns followed by order, customer, invoice, delivery, cargo and total fields. Each public
 * property has a Description attribute whose string names a SQL Server column type, and for
 * nvarchar the number after the hyphen is the length. The constructor passes the SqlCommand and
 * the create flag to GenerateTables and does nothing else. ToEntityModel then copies the values it
 * holds into a MarketPlaceOrder from Reel.Entities.Concrete, so they can be passed on as that
 * entity type.
 */
using Reel.Entities.Concrete;
using DalleDex.Structure;
using System;
using System.Data.SqlClient;
using System.ComponentModel;
namespace DalleDex.ADO
{
    public class MarketPlaceOrders : GenerateTables
    {
        /// <summary>
        /// Reads only its parameter and never this instance, so converting an object means passing
        /// it in, as in row.ToEntityModel(row). Each target property is assigned from the source
        /// property of the same name. OrderDate, DeliveryAddressType and Description are declared
        /// below but have no assignment here, so their values do not reach the returned
        /// MarketPlaceOrder. A column added to this class also needs a new line in this initializer
        /// before it is carried over.
        /// </summary>
        public MarketPlaceOrder ToEntityModel(MarketPlaceOrders entity)
        {
            // A null argument returns null instead of throwing, so a caller that passes a missing
            // row must still check the result before using it.
            if (entity is null) return null;
            return new MarketPlaceOrder
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                MarketPlaceSettingId = entity.MarketPlaceSettingId,
                MarketPlaceType = entity.MarketPlaceType,
                OrderId = entity.OrderId,
                OrderNumber = entity.OrderNumber,
                OrderCreatedDate = entity.OrderCreatedDate,
                OrderLastModifiedDate = entity.OrderLastModifiedDate,
                AgreedDeliveryDate = entity.AgreedDeliveryDate,
                CancelDate = entity.CancelDate,
                PackageNumber = entity.PackageNumber,
                PaymentStatus = entity.PaymentStatus,
                CustomerId = entity.CustomerId,
                CustomerName = entity.CustomerName,
                CustomerEmail = entity.CustomerEmail,
                InvoiceTurkishIdentityNumber = entity.InvoiceTurkishIdentityNumber,
                InvoiceTaxNumber = entity.InvoiceTaxNumber,
                InvoiceTaxOffice = entity.InvoiceTaxOffice,
                InvoiceAddressId = entity.InvoiceAddressId,
                InvoiceAddress = entity.InvoiceAddress,
                InvoiceEmail = entity.InvoiceEmail,
                InvoiceFirstName = entity.InvoiceFirstName,
                InvoiceLastName = entity.InvoiceLastName,
                InvoiceFullName = entity.InvoiceFullName,
                InvoiceCountry = entity.InvoiceCountry,
                InvoicePhoneNumber = entity.InvoicePhoneNumber,
                InvoiceCity = entity.InvoiceCity,
                InvoiceCounty = entity.InvoiceCounty,
                InvoiceDistrict = entity.InvoiceDistrict,
                InvoicePostalCode = entity.InvoicePostalCode,
                DeliveryAddressId = entity.DeliveryAddressId,
                DeliveryAddress = entity.DeliveryAddress,
                DeliveryAddressEmail = entity.DeliveryAddressEmail,
                DeliveryAddressName = entity.DeliveryAddressName,
                DeliveryAddressCountry = entity.DeliveryAddressCountry,
                DeliveryAddressPhoneNumber = entity.DeliveryAddressPhoneNumber,
                DeliveryAddressCity = entity.DeliveryAddressCity,
                DeliveryAddressCounty = entity.DeliveryAddressCounty,
                DeliveryAddressDistrict = entity.DeliveryAddressDistrict,
                DeliveryAddressPostalCode = entity.DeliveryAddressPostalCode,
                CargoTrackingNumber = entity.CargoTrackingNumber,
                CargoProviderName = entity.CargoProviderName,
                CargoTrackingLink = entity.CargoTrackingLink,
                CargoSenderNumber = entity.CargoSenderNumber,
                CurrencyCode = entity.CurrencyCode,
                Statu = entity.Statu,
                TotalPrice = entity.TotalPrice,
                TotalVatPrice = entity.TotalVatPrice,
                TotalDiscount = entity.TotalDiscount,
                MicroExport = entity.MicroExport,
                InvoiceType = entity.InvoiceType,
                Warehouse = entity.Warehouse
            };
        }

        /// <summary>
        /// create defaults to false, so new MarketPlaceOrders(cmd) passes false to GenerateTables.
        /// The body is empty, and all setup tied to the command is left to the base constructor.
        /// </summary>
        public MarketPlaceOrders(SqlCommand km, bool create = false) : base(km, create)
        {
        }

        /// <summary>
        /// Id is the only property whose attribute string ends in an asterisk, which sets it apart
        /// from plain int columns such as CreatedBy just below.
        /// </summary>
        [Description("int*")]
        public int Id { get; set; }
        [Description("int")]
        public int CreatedBy { get; set; }
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// The nullable audit columns use the same type strings as the required ones. CreatedBy is
        /// int and LastModifiedBy is int?, yet both are marked "int", so only the C# type records
        /// that a column may hold null.
        /// </summary>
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
        [Description("int")]
        public int MarketPlaceSettingId { get; set; }
        /// <summary>
        /// MarketPlaceType is a byte here, matching tinyint with a range of 0 to 255. The
        /// cargo-result and label-reprint classes declare a column of the same name as int.
        /// </summary>
        [Description("tinyint")]
        public byte MarketPlaceType { get; set; }
        /// <summary>
        /// OrderId and OrderNumber are strings of up to 250 characters, not numeric columns, so
        /// identifiers are kept exactly as text.
        /// </summary>
        [Description("nvarchar-250")]
        public string OrderId { get; set; }
        [Description("nvarchar-250")]
        public string OrderNumber { get; set; }
        /// <summary>
        /// OrderDate has no line in ToEntityModel, unlike OrderCreatedDate and
        /// OrderLastModifiedDate below it.
        /// </summary>
        [Description("datetime2")]
        public DateTime OrderDate { get; set; }
        [Description("datetime2")]
        public DateTime OrderCreatedDate { get; set; }
        [Description("datetime2")]
        public DateTime OrderLastModifiedDate { get; set; }
        /// <summary>
        /// AgreedDeliveryDate and CancelDate are non-nullable DateTime. An order with neither date
        /// set still holds a value, DateTime.MinValue by default, rather than null.
        /// </summary>
        [Description("datetime2")]
        public DateTime AgreedDeliveryDate { get; set; }
        [Description("datetime2")]
        public DateTime CancelDate { get; set; }
        [Description("nvarchar-250")]
        public string PackageNumber { get; set; }
        [Description("nvarchar-250")]
        public string PaymentStatus { get; set; }
        [Description("nvarchar-250")]
        public string CustomerId { get; set; }
        [Description("nvarchar-250")]
        public string CustomerName { get; set; }
        [Description("nvarchar-250")]
        public string CustomerEmail { get; set; }
        [Description("nvarchar-250")]
        public string InvoiceTurkishIdentityNumber { get; set; }
        [Description("nvarchar-250")]
        public string InvoiceTaxNumber { get; set; }
        [Description("nvarchar-250")]
        public string InvoiceTaxOffice { get; set; }
        [Description("nvarchar-250")]
        public string InvoiceAddressId { get; set; }
        [Description("nvarchar-250")]
        public string InvoiceAddress { get; set; }
        [Description("nvarchar-250")]
        public string InvoiceEmail { get; set; }
        /// <summary>
        /// The first and last name parts allow 150 characters each, and InvoiceFullName allows 300,
        /// twice either part.
        /// </summary>
        [Description("nvarchar-150")]
        public string InvoiceFirstName { get; set; }
        [Description("nvarchar-150")]
        public string InvoiceLastName { get; set; }
        [Description("nvarchar-300")]
        public string InvoiceFullName { get; set; }
        [Description("nvarchar-250")]
        public string InvoiceCountry { get; set; }
        [Description("nvarchar-250")]
        public string InvoicePhoneNumber { get; set; }
        [Description("nvarchar-250")]
        public string InvoiceCity { get; set; }
        [Description("nvarchar-250")]
        public string InvoiceCounty { get; set; }
        [Description("nvarchar-250")]
        public string InvoiceDistrict { get; set; }
        [Description("nvarchar-250")]
        public string InvoicePostalCode { get; set; }
        [Description("nvarchar-250")]
        public string DeliveryAddressId { get; set; }
        [Description("nvarchar-250")]
        public string DeliveryAddress { get; set; }
        [Description("nvarchar-250")]
        public string DeliveryAddressEmail { get; set; }
        [Description("nvarchar-250")]
        public string DeliveryAddressName { get; set; }
        [Description("nvarchar-250")]
        public string DeliveryAddressCountry { get; set; }
        [Description("nvarchar-250")]
        public string DeliveryAddressPhoneNumber { get; set; }
        [Description("nvarchar-250")]
        public string DeliveryAddressCity { get; set; }
        [Description("nvarchar-250")]
        public string DeliveryAddressCounty { get; set; }
        [Description("nvarchar-250")]
        public string DeliveryAddressDistrict { get; set; }
        [Description("nvarchar-250")]
        public string DeliveryAddressPostalCode { get; set; }
        /// <summary>
        /// DeliveryAddressType is the only delivery column that ToEntityModel does not copy.
        /// </summary>
        [Description("nvarchar-250")]
        public string DeliveryAddressType { get; set; }
        [Description("nvarchar-250")]
        public string CargoTrackingNumber { get; set; }
        [Description("nvarchar-250")]
        public string CargoProviderName { get; set; }
        /// <summary>
        /// CargoTrackingLink allows 500 characters and CargoSenderNumber only 50, unlike the 250
        /// used by most string columns in this class.
        /// </summary>
        [Description("nvarchar-500")]
        public string CargoTrackingLink { get; set; }
        [Description("nvarchar-50")]
        public string CargoSenderNumber { get; set; }
        [Description("nvarchar-250")]
        public string CurrencyCode { get; set; }
        [Description("nvarchar-250")]
        public string Statu { get; set; }
        [Description("float")]
        public decimal TotalPrice { get; set; }
        [Description("float")]
        public decimal TotalVatPrice { get; set; }
        [Description("float")]
        public decimal TotalDiscount { get; set; }
        [Description("bit")]
        public bool MicroExport { get; set; }
        [Description("tinyint")]
        public byte InvoiceType { get; set; }
        [Description("int")]
        public int Warehouse { get; set; }
        /// <summary>
        /// This Description is a plain 500-character data column that happens to share its name
        /// with the attribute class used on every property. ToEntityModel does not copy it.
        /// </summary>
        [Description("nvarchar-500")]
        public string Description { get; set; }
    }
}
