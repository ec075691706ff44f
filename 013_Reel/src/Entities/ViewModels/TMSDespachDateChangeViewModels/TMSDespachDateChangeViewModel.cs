/*
 * Holds one TMSDespachDateChange record as IViewModel properties: a TMSDespatchId, a
 * TransactionDate, Reason and Description text, and a status id with its own description.
 */
using System;
using System.Collections.Generic;
using Reel.Core.Entities;

namespace Reel.Entities.ViewModels.TMSDespachDateChangeViewModels
{
    /// <summary>
    /// Row of TMSDespachDateChange as the data layer lists it (the table's columns).
    /// </summary>
    public class TMSDespachDateChangeViewModel : IViewModel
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
        public DateTime TransactionDate { get; set; }
        public string Reason { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// StatuTypeId and StatuDescription are set independently, and nothing here keeps the text
        /// in step with the id.
        /// </summary>
        public int StatuTypeId { get; set; }
        public string StatuDescription { get; set; }
    }
}
