/*
 * Flat list row pairing a sub service's Name, active flag and audit fields with one linked
 * service's link Id, Code and Name; it does not implement IViewModel.
 */
using System;

namespace Reel.Entities.ViewModels.SubServiceViewModels
{
    public class SubServiceListViewModel
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }

        public string Name { get; set; }

        public int SubServiceServiceId { get; set; }
        public string ServiceCode { get; set; }
        public string ServiceName { get; set; }
    }
}
