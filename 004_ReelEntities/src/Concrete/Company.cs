/*
 * Holds one company's identity and contact data as plain properties: the audit block, a tax office
 * id and tax number, title and personal name fields, a commercial number, a start date, and web,
 * email and bank account text.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the Companies table (DalleDex.ADO.Companies).
    /// </summary>
    public class Company : IEntity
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
        public string TaxNumber { get; set; }
        public string Title { get; set; }
        public string FirstName { get; set; }
        public string FamilyName { get; set; }
        public string CommercialNumber { get; set; }
        /// <summary>
        /// StartDate is non-nullable, so an unset value reads DateTime.MinValue rather than null.
        /// </summary>
        public DateTime StartDate { get; set; }
        public string WebSiteUrl { get; set; }
        public string Email { get; set; }
        public string RegisteredEmail { get; set; }
        public string Iban { get; set; }
    }
}
