/*
 * Holds one TMSDespatchDocumentDetail record as IViewModel properties. Its property set is
 * identical to TMSDespatchLoadingDocumentDetailViewModel's, but the two classes share nothing
 * beyond IViewModel, so a change to one is not reflected in the other.
 */
using System;
using System.Collections.Generic;
using Reel.Core.Entities;

namespace Reel.Entities.ViewModels.TMSDespatchDocumentDetailViewModels
{
    /// <summary>
    /// Row of TMSDespatchDocumentDetail as the data layer lists it (the table's columns).
    /// </summary>
    public class TMSDespatchDocumentDetailViewModel : IViewModel
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int TMSDespatchDocumentId { get; set; }
        public int TMSOrderLineWaybillNumberId { get; set; }
        public DateTime TransactionDate { get; set; }
        public string DocumentType { get; set; }
        public string DocumentReferenceNumber { get; set; }
        public string DetailDescription { get; set; }
        /// <summary>
        /// RowNo is a byte, so row numbers stop at 255; (byte)256 would wrap to 0 in unchecked
        /// code.
        /// </summary>
        public byte RowNo { get; set; }
    }
}
