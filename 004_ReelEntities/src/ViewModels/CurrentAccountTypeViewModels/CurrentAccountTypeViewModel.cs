/*
 * Assigns a type to a current account through two integer ids alongside the shared audit fields.
 * Both ids are non-nullable, so unset values read as 0.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.ViewModels.CurrentAccountTypeViewModels
{
    public class CurrentAccountTypeViewModel : IViewModel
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
        public int TypeId { get; set; }
    }
}
