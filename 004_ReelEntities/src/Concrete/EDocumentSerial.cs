/*
 * Holds one e-document serial as plain properties, keyed by company, branch, document type, year
 * and integrator type, with a serial number and a default flag.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the EDocumentSerials table (DalleDex.ADO.EDocumentSerials).
    /// </summary>
    public class EDocumentSerial : IEntity
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int CompanyId { get; set; }
        public int BranchId { get; set; }
        public byte EDocumentType { get; set; }
        public string SerialNumber { get; set; }
        /// <summary>
        /// Year is a plain int with no range check, and IsDefault is a per-row flag that this class
        /// does not limit to one row.
        /// </summary>
        public int Year { get; set; }
        public bool IsDefault { get; set; }
        public byte IntegratorCompanyType { get; set; }
    }
}
