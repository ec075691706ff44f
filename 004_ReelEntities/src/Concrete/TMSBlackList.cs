/*
 * Blacklist entry belonging to a TMSBlackListGroup. It records who requested it and when, the
 * reason, the event and learning times, the scene, the supplying user and an optional release.
 * TMSBlackListCurrentAccount, TMSBlackListDriver and TMSBlackListVehicle link entries to their
 * subjects.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the TMSBlackLists table (DalleDex.ADO.TMSBlackLists).
    /// </summary>
    public class TMSBlackList : IEntity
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
        /// <summary>
        /// The property is spelled ReqeustDatetime, so any code that binds by name must use that
        /// spelling.
        /// </summary>
        public DateTime ReqeustDatetime { get; set; }
        public string Reason { get; set; }
        public DateTime EventDatetime { get; set; }
        public DateTime LearningDatetime { get; set; }
        public string CrimeScene { get; set; }
        public int SupplierByUserId { get; set; }
        /// <summary>
        /// ReleaseDate is the only nullable date here, so an entry can show no release, while the
        /// other dates default to DateTime.MinValue.
        /// </summary>
        public DateTime? ReleaseDate { get; set; }
        public string ReleaseReason { get; set; }
    }
}
