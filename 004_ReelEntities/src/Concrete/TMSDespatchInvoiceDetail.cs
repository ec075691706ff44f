/*
 * Joins an invoice header to a despatch and to one income or expense line of that despatch.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the TMSDespatchInvoiceDetails table (DalleDex.ADO.TMSDespatchInvoiceDetails).
    /// </summary>
    public class TMSDespatchInvoiceDetail : IEntity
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
        /// <summary>
        /// TMSDespatchId sits beside TMSDespatchIncomeExpenseId, although that income or expense
        /// line carries its own TMSDespatchId, so the two must be kept matching.
        /// </summary>
        public int TMSDespatchId { get; set; }
        public int TMSDespatchIncomeExpenseId { get; set; }
    }
}
