/*
 * Holds a logged copy of an EveTeslimOrders row. Every order property appears again with the same
 * name, CLR type and Description tag, and LogCreatedDate and LogCreatedBy are added ahead of them.
 * Like the order class, it derives from GenerateTables and its constructor takes the same three
 * arguments with the same defaults. Because the two classes repeat the same columns, adding or
 * widening a column in one but not the other leaves them out of step.
 */
using System;
using System.ComponentModel;
using DalleDex.Structure;
using System.Data.SqlClient;

namespace DalleDex.SatisYonetimi.Operasyonlar
{
    public class EveTeslimOrders_Log : GenerateTables
    {
        /// <summary>
        /// create and SetValueEmpty default to false, and all three arguments go to the
        /// GenerateTables constructor unchanged, as in EveTeslimOrders.
        /// </summary>
        public EveTeslimOrders_Log(SqlCommand km, bool create = false, bool SetValueEmpty = false) : base(km, create, SetValueEmpty) { }

        /// <summary>
        /// Id is tagged int here, not int* as in EveTeslimOrders, so no property in this class
        /// carries the star marker.
        /// </summary>
        [Description("int")]
        public int Id { get; set; }
        /// <summary>
        /// LogCreatedDate and LogCreatedBy are the only properties that the order class lacks. Both
        /// are non-nullable, so every log object holds a value for them.
        /// </summary>
        [Description("datetime2")]
        public DateTime LogCreatedDate { get; set; }
        [Description("int")]
        public int LogCreatedBy { get; set; }
        [Description("int")]
        public int EveTeslimPackageId { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid EveTeslimGuid { get; set; }
        /// <summary>
        /// CreatedBy and CreatedDate are separate properties from LogCreatedBy and LogCreatedDate,
        /// so the two pairs can hold different values.
        /// </summary>
        [Description("int")]
        public int CreatedBy { get; set; }
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }
        [Description("int")]
        public int OrderId { get; set; }
        [Description("nvarchar-50")]
        public string OrderCode { get; set; }
        [Description("date")]
        public DateTime OrderDate { get; set; }
        [Description("nvarchar-50")]
        public string OrderTime { get; set; }
        [Description("float")]
        public decimal Quantity { get; set; }
        [Description("float")]
        public decimal UnitPrice { get; set; }
        [Description("float")]
        public decimal TotalPrice { get; set; }
        [Description("float")]
        public decimal TaxRate { get; set; }
        [Description("nvarchar-50")]
        public string PaymentType { get; set; }
        [Description("nvarchar-50")]
        public string PrivivikInvoiceNumber { get; set; }
        [Description("nvarchar-50")]
        public string PrivivikWareHouseCode { get; set; }
        [Description("nvarchar-50")]
        public string PrivivikWareHouseName { get; set; }
        [Description("nvarchar-50")]
        public string PrivivikStoreCode { get; set; }
        [Description("nvarchar-50")]
        public string PrivivikStoreName { get; set; }
        [Description("nvarchar-50")]
        public string PrivivikProductCode { get; set; }
        [Description("nvarchar-50")]
        public string PrivivikEanCode { get; set; }
        [Description("nvarchar-50")]
        public string PrivivikProductName { get; set; }
        [Description("nvarchar-50")]
        public string PrivivikInvoiceDescription { get; set; }
        [Description("nvarchar-50")]
        public string CompanyCode { get; set; }
        [Description("nvarchar-500")]
        public string CompanyName { get; set; }
        [Description("nvarchar-50")]
        public string CompanyProductCode { get; set; }
        [Description("nvarchar-50")]
        public string CompanyEanCode { get; set; }
        [Description("nvarchar-50")]
        public string CompanyProductName { get; set; }
        [Description("nvarchar-50")]
        public string CustomerTckn { get; set; }
        [Description("nvarchar-255")]
        public string CustomerName1 { get; set; }
        [Description("nvarchar-255")]
        public string CustomerSurname1 { get; set; }
        [Description("nvarchar-50")]
        public string CustomerPhone1 { get; set; }
        /// <summary>
        /// As in EveTeslimOrders, CustomerName2 is tagged nvarchar-50, narrower than the
        /// nvarchar-255 used for CustomerName1 and both surnames.
        /// </summary>
        [Description("nvarchar-50")]
        public string CustomerName2 { get; set; }
        [Description("nvarchar-255")]
        public string CustomerSurname2 { get; set; }
        [Description("nvarchar-50")]
        public string CustomerPhone2 { get; set; }
        [Description("nvarchar-255")]
        public string DeliveryCityName { get; set; }
        [Description("nvarchar-255")]
        public string DeliveryDistrictName { get; set; }
        [Description("nvarchar-255")]
        public string DeliveryNeighbourhoodName { get; set; }
        [Description("nvarchar-255")]
        public string DeliveryAddress1 { get; set; }
        [Description("nvarchar-255")]
        public string DeliveryAddress2 { get; set; }
        [Description("bit")]
        public bool Transferred { get; set; }
        /// <summary>
        /// SipGuid, like EveTeslimGuid, is a non-nullable Guid and holds Guid.Empty when unset.
        /// </summary>
        [Description("UNIQUEIDENTIFIER")]
        public Guid SipGuid { get; set; }
        /// <summary>
        /// OrderStatu is a byte tagged tinyint, so it ranges from 0 to 255 and is never null.
        /// </summary>
        [Description("tinyint")]
        public byte OrderStatu { get; set; }
        /// <summary>
        /// ApprovedBy and CancelledBy are nullable, but the matching date properties are not, so a
        /// log row with no approver still carries a DateTime value.
        /// </summary>
        [Description("int")]
        public int? ApprovedBy { get; set; }
        [Description("datetime2")]
        public DateTime ApprovedDate { get; set; }
        [Description("int")]
        public int? CancelledBy { get; set; }
        [Description("datetime2")]
        public DateTime CancelledDate { get; set; }
        [Description("nvarchar-255")]
        public string CancellationReason { get; set; }
    }
}
