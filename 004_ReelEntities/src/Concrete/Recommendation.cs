/*
 * Record of a recommended person or company, holding identity, contact and company fields.
 * RecommendationCurrentAccount, RecommendationDriver and RecommendationVehicle refer to it through
 * their RecommendationId.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the Recommendations table (DalleDex.ADO.Recommendations).
    /// </summary>
    public class Recommendation : IEntity
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public string CitizenNumber { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string PhoneNumber { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// Nullable, unlike Person.BirthDate, so a recommendation can leave out the birth date.
        /// </summary>
        public DateTime? BirthDate { get; set; }
        public string CompanyName { get; set; }
    }
}
