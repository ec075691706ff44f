/*
 * Holds one TMSDespatchInvoice header as IViewModel properties: a CurrentAccountId, a byte
 * InvoiceType, a DocumentDate and DocumentNo, and decimal totals.
 */
using System;
using System.Collections.Generic;
using Reel.Core.Entities;

namespace Reel.Entities.ViewModels.TMSDespatchInvoiceViewModels
{
    /// <summary>
    /// Row of TMSDespatchInvoice as the data layer lists it (the table's columns).
    /// </summary>
    public class TMSDespatchInvoiceViewModel : IViewModel
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int CurrentAccountId { get; set; }
        public byte InvoiceType { get; set; }
        public DateTime DocumentDate { get; set; }
        /// <summary>
        /// DocumentNo is a string, so its format is not constrained here.
        /// </summary>
        public string DocumentNo { get; set; }
        public decimal TotalPrice { get; set; }
        /// <summary>
        /// VatRate, VatPrice and NetPrice are stored independently of TotalPrice, and nothing here
        /// computes VatPrice or NetPrice from TotalPrice and VatRate.
        /// </summary>
        public decimal VatRate { get; set; }
        public decimal VatPrice { get; set; }
        public decimal NetPrice { get; set; }
    }
}
