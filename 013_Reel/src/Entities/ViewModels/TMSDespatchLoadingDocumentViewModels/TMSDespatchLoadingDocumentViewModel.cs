/*
 * Holds one TMSDespatchLoadingDocument record as IViewModel properties. It has every field of
 * TMSDespatchDocumentViewModel except WithoutPapers, with no shared base beyond the interface.
 */
using System;
using System.Collections.Generic;
using Reel.Core.Entities;

namespace Reel.Entities.ViewModels.TMSDespatchLoadingDocumentViewModels
{
    /// <summary>
    /// Row of TMSDespatchLoadingDocument as the data layer lists it (the table's columns).
    /// </summary>
    public class TMSDespatchLoadingDocumentViewModel : IViewModel
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int TMSDespatchId { get; set; }
        /// <summary>
        /// Statu is a byte status code that is 0 when unset, and this class defines no names for
        /// its values.
        /// </summary>
        public byte Statu { get; set; }
        public DateTime DocumentDate { get; set; }
        public bool IsOriginal { get; set; }
        public DateTime OriginalDate { get; set; }
        public int OriginalUserId { get; set; }
        public string Description { get; set; }
        public bool IsBlocked { get; set; }
        /// <summary>
        /// BlockeDescription is a free string set independently of IsBlocked, so it may be non-null
        /// while IsBlocked is false.
        /// </summary>
        public string BlockeDescription { get; set; }
        public bool IsCompleted { get; set; }
        public DateTime CompletedDate { get; set; }
        public int CompletedUserId { get; set; }
    }
}
