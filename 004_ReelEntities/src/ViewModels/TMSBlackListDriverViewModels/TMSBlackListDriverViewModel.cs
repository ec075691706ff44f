/*
 * Flat read model linking a black-list entry to a driver by TMSBlackListId and DriverId, alongside
 * the usual creation, modification, deletion and active-flag audit fields.
 */
using System;
using Reel.Core.Entities;

namespace Reel.Entities.ViewModels.TMSBlackListDriverViewModels
{
    public class TMSBlackListDriverViewModel : IViewModel
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int TMSBlackListId { get; set; }
        public int DriverId { get; set; }
    }
}
