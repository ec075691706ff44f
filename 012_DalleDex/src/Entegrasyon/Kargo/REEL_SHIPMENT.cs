/*
 * Declares one row shape as auto-properties, each tagged with a SQL Server type name in its
 * DescriptionAttribute text, and passes the SqlCommand it is built with unchanged to the
 * GenerateTables base constructor. The class holds no logic of its own: callers set and read every
 * value, and no property is computed from another.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Entegrasyon.Kargo
{
    public class REEL_SHIPMENT : GenerateTables
    {

        public REEL_SHIPMENT(SqlCommand km) : base(km) { }
        /// <summary>
        /// Id is the only property here whose Description text carries an asterisk, which sets it
        /// apart from the plain "int" properties below.
        /// </summary>
        [Description("int*")] public int Id { get; set; }
        [Description("int")] public int CreatedBy { get; set; }
        [Description("datetime2")] public DateTime CreatedDate { get; set; }
        /// <summary>
        /// The nullable int and datetime2 pairs can stay null, while CreatedBy and CreatedDate are
        /// non-nullable and read as 0 and DateTime.MinValue if never assigned.
        /// </summary>
        [Description("int")] public int? LastModifiedBy { get; set; }
        [Description("datetime2")] public DateTime? LastModifiedDate { get; set; }
        [Description("int")] public int? DeletedBy { get; set; }
        [Description("datetime2")] public DateTime? DeletedDate { get; set; }
        [Description("bit")] public bool IsActive { get; set; }
        [Description("nvarchar-50")] public String OrderTrackingNo { get; set; }
        [Description("nvarchar-50")] public String TrackingNo { get; set; }
        [Description("UNIQUEIDENTIFIER")] public Guid RequestId { get; set; }
        [Description("nvarchar-50")] public String ReferenceNo { get; set; }
        [Description("datetime2")] public DateTime? SendDate { get; set; }
        [Description("nvarchar-200")] public String Receiver { get; set; }
        /// <summary>
        /// Most amounts come with a Return counterpart, such as CargoAmount and ReturnCargoAmount.
        /// Nothing here derives GrandTotalPrice from TotalPrice and TaxPrice, so callers must set
        /// every figure themselves.
        /// </summary>
        [Description("decimal")] public decimal CargoAmount { get; set; }
        [Description("decimal")] public decimal ReturnCargoAmount { get; set; }
        [Description("nvarchar-300")] public String Sender { get; set; }
        /// <summary>
        /// State and StateText are separate properties, and setting one never updates the other.
        /// </summary>
        [Description("int")] public int State { get; set; }
        [Description("nvarchar-100")] public String StateText { get; set; }
        [Description("datetime2")] public DateTime? UpdateDate { get; set; }
        [Description("nvarchar-200")] public String DeliveryDescription { get; set; }
        [Description("int")] public int DealerId { get; set; }
        [Description("decimal")] public decimal DeciWeight { get; set; }
        [Description("int")] public int Quantity { get; set; }
        [Description("decimal")] public decimal TaxPrice { get; set; }
        [Description("decimal")] public decimal ReturnTaxPrice { get; set; }
        [Description("decimal")] public decimal GrandTotalPrice { get; set; }
        [Description("decimal")] public decimal ReturnGrandTotalPrice { get; set; }
        [Description("decimal")] public decimal TotalPrice { get; set; }
        [Description("decimal")] public decimal ReturnTotalPrice { get; set; }
        [Description("nvarchar-200")] public String DepartureBranchName { get; set; }
        [Description("nvarchar-200")] public String ArrivalBranchName { get; set; }
        /// <summary>
        /// DeliveryPlannedDate and DeliveryPlannedDateStr are independent, so assigning one leaves
        /// the other unchanged.
        /// </summary>
        [Description("datetime2")] public DateTime? DeliveryPlannedDate { get; set; }
        [Description("nvarchar-50")] public String DeliveryPlannedDateStr { get; set; }
        [Description("nvarchar-500")] public String TrackingUrl { get; set; }
        [Description("bit")] public bool DeliveryToPoint { get; set; }

    }
}
