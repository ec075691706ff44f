/*
 * Flat incoming-invoice record holding the audit fields, a status id, document identity fields
 * such as tax number, number, title and dates, and a set of decimal totals ending in the payable
 * amount.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.ViewModels.IncomingInvoiceViewModels
{
    public class IncomingInvoiceViewModel : IViewModel
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int LastIncomingInvoiceStatuId { get; set; }
        /// <summary>
        /// InvoiceType and InvoiceStatu are bytes, so each holds a value from 0 to 255.
        /// </summary>
        public byte InvoiceType { get; set; }
        public string TaxNumber { get; set; }
        /// <summary>
        /// DocumentDate and DocumentDatetime are separate fields, and nothing here keeps them in
        /// step.
        /// </summary>
        public DateTime DocumentDate { get; set; }
        public string DocumentNo { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// The totals are decimal, which avoids binary floating-point rounding. None are computed
        /// here, so PayableAmount is whatever value the caller sets.
        /// </summary>
        public decimal TotalAmount { get; set; }
        public decimal TotalDiscountAmount { get; set; }
        public decimal TotalWithholdingPrice { get; set; }
        public decimal TotalChargeAmount { get; set; }
        public decimal TotalVatAmount { get; set; }
        public decimal TotalWithholdingAmount { get; set; }
        public decimal PayableAmount { get; set; }
        public DateTime DocumentDatetime { get; set; }
        public string Currency { get; set; }
        public byte InvoiceStatu { get; set; }
    }
}
