using System;

namespace Reel.Entities.ViewModels.RecommendationVehicleViewModels
{
    /// <summary>
    /// The referral of a vehicle, found by its plate: ids from the vehicle's link row, personal
    /// details from the referral row.
    /// </summary>
    public class RecommendationSelectViewModel
    {
        public int RecommendationVehicleId { get; set; }
        public int VehicleId { get; set; }
        public int RecommendationId { get; set; }
        public string CitizenNumber { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string PhoneNumber { get; set; }
        public string Email { get; set; }
        public DateTime? BirthDate { get; set; }
        public string CompanyName { get; set; }
    }
}
