/*
 * Holds one EDocumentSerial record as settable properties behind IViewModel, with no logic tying
 * CompanyId, BranchId, EDocumentType, Year and IsDefault together.
 */
using System;
using System.Collections.Generic;
using Reel.Core.Entities;

namespace Reel.Entities.ViewModels.EDocumentSerialViewModels
{
    /// <summary>
    /// Row of EDocumentSerial as the data layer lists it (the table's columns).
    /// </summary>
    public class EDocumentSerialViewModel : IViewModel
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
        /// <summary>
        /// Stored as a byte, so only 0 to 255 fit; casting a larger int wraps in unchecked code,
        /// for example (byte)256 gives 0.
        /// </summary>
        public byte EDocumentType { get; set; }
        public string SerialNumber { get; set; }
        public int Year { get; set; }
        public bool IsDefault { get; set; }
    }
}
