/*
 * Holds one current account as plain properties: the audit block, links to a tax office, a region
 * and a payment plan, identity and title fields, contact and bank text, and lock and e-invoice
 * flags with an optional e-invoice start date.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the CurrentAccounts table (DalleDex.ADO.CurrentAccounts).
    /// </summary>
    public class CurrentAccount : IEntity
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int TaxOfficeId { get; set; }
        public int RegionId { get; set; }
        public int PaymentPlanId { get; set; }
        public string TaxNumber { get; set; }
        public string CitizenNumber { get; set; }
        public string Title { get; set; }
        public string Title2 { get; set; }
        public string PhoneNumber { get; set; }
        public string Email { get; set; }
        public string KepEmail { get; set; }
        public string ConsensusEmail { get; set; }
        public string Iban { get; set; }
        /// <summary>
        /// IsLocked and IsEInvoice both read false on a new instance.
        /// </summary>
        public bool IsLocked { get; set; }
        public bool IsEInvoice { get; set; }
        /// <summary>
        /// EInvoiceStartDate is nullable, so an account can have IsEInvoice set with no start date,
        /// and this class does not tie the two together.
        /// </summary>
        public DateTime? EInvoiceStartDate { get; set; }
    }
}
