/*
 * Link record connecting a Recommendation to a driver through DriverId and RecommendationId,
 * shaped like the current-account and vehicle link records.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the RecommendationDrivers table (DalleDex.ADO.RecommendationDrivers).
    /// </summary>
    public class RecommendationDriver : IEntity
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
        /// Non-nullable ints, so an instance left unset refers to id 0 on both sides.
        /// </summary>
        public int DriverId { get; set; }
        public int RecommendationId { get; set; }
    }
}
