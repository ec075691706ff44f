/*
 * Links a driver to a current account by two integer ids, plus the shared audit fields. The
 * creator and creation time are required, and the other audit fields are nullable.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.ViewModels.DriverCurrentAccountViewModels
{
    public class DriverCurrentAccountViewModel : IViewModel
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int CurrentAccountId { get; set; }
        public int DriverId { get; set; }
    }
}
