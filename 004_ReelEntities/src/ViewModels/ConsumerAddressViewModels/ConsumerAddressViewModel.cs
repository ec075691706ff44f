/*
 * Flat consumer address record with the shared audit fields, integer ids for consumer, city and
 * county, and a code plus free-text description.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.ViewModels.ConsumerAddressViewModels
{
    public class ConsumerAddressViewModel : IViewModel
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// These three ids are non-nullable ints, so an unset value reads as 0 rather than null.
        /// </summary>
        public int ConsumerId { get; set; }
        public int CityId { get; set; }
        public int CountyId { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
    }
}
