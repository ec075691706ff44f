/*
 * Flat read model of a black-list record: its group, the table name as a string, who requested it
 * and when, the reason, event and learning times, location, release details and audit fields.
 */
using System;
using Reel.Core.Entities;

namespace Reel.Entities.ViewModels.TMSBlackListViewModels
{
    public class TMSBlackListViewModel : IViewModel
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int TMSBlackListGroupId { get; set; }
        public string TableName { get; set; }
        public int RequestByUserId { get; set; }
        public DateTime ReqeustDatetime { get; set; }
        public string Reason { get; set; }
        public DateTime EventDatetime { get; set; }
        public DateTime LearningDatetime { get; set; }
        public string CrimeScene { get; set; }
        public int SupplierByUserId { get; set; }
        /// <summary>
        /// ReleaseDate is a non-nullable DateTime, so a record without a release date set reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime ReleaseDate { get; set; }
        public string ReleaseReason { get; set; }
    }
}
