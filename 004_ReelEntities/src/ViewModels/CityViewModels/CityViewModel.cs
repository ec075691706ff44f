/*
 * Plain city record with audit fields. The creator id and creation time are required. The
 * modifier, the deleter and their timestamps are nullable and may be null.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.ViewModels.CityViewModels
{
    public class CityViewModel : IViewModel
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
    }
}
