/*
 * Flat read model for one link between a recommendation and a current account: both Ids, an active
 * flag and the created, modified and deleted audit fields.
 */
using System;
using Reel.Core.Entities;

namespace Reel.Entities.ViewModels.RecommendationCurrentAccountViewModels
{
    public class RecommendationCurrentAccountViewModel : IViewModel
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
        public int RecommendationId { get; set; }
    }
}
