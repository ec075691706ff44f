/*
 * A payment recorded against a despatch invoice, with its date, amount and an Approved flag.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the TMSDespatchInvoicePayments table (DalleDex.ADO.TMSDespatchInvoicePayments).
    /// </summary>
    public class TMSDespatchInvoicePayment : IEntity
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int TMSDespatchInvoiceId { get; set; }
        public DateTime PaymentDate { get; set; }
        public decimal PaymentAmount { get; set; }
        /// <summary>
        /// A new instance starts with Approved set to false. No approver or approval time is kept
        /// alongside it.
        /// </summary>
        public bool Approved { get; set; }
    }
}
