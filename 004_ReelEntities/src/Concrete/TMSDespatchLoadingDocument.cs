/*
 * Tracks loading documents for one despatch in the same shape as TMSDespatchDocument: a status
 * byte, original receipt, and block and completion state, but without the WithoutPapers flag.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the TMSDespatchLoadingDocuments table (DalleDex.ADO.TMSDespatchLoadingDocuments).
    /// </summary>
    public class TMSDespatchLoadingDocument : IEntity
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
        public byte Statu { get; set; }
        public DateTime DocumentDate { get; set; }
        public bool IsOriginal { get; set; }
        public DateTime OriginalDate { get; set; }
        public int OriginalUserId { get; set; }
        public string Description { get; set; }
        public bool IsBlocked { get; set; }
        public string BlockeDescription { get; set; }
        /// <summary>
        /// IsCompleted is separate from CompletedDate and CompletedUserId, which are non-nullable.
        /// A row that is not yet completed still carries a date (DateTime.MinValue in a new
        /// instance) and user id 0.
        /// </summary>
        public bool IsCompleted { get; set; }
        public DateTime CompletedDate { get; set; }
        public int CompletedUserId { get; set; }
    }
}
