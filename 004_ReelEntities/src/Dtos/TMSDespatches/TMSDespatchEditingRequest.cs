/*
 * Carries a despatch edit request with the despatch id, TMSDespatchIncomeExpenseId, the account,
 * plate, trailer and driver given by id or number, and CreatedBy. It also holds optional loaded
 * objects: three CurrentAccount references (plain, vehicle and trailer), a Vehicle, Trailer,
 * Person and a RecommendationSelectViewModel. Nothing here keeps the ids and the objects in step.
 */
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels;
using Reel.Entities.ViewModels.RecommendationVehicleViewModels;

namespace Reel.Entities.Dtos.TMSDespatches
{
    public class TMSDespatchEditingRequest
    {
        public int TMSDespatchId { get; set; }
        public string CurrentAccountTaxNumber { get; set; }
        public int CurrentAccountId { get; set; }
        public string PlateNumber { get; set; }
        public int TrailerId { get; set; }
        public string TrailerPlateNumber { get; set; }
        public int DriverId { get; set; }
        public string DriverCitizenNumber { get; set; }  
        public int CreatedBy { get; set; }  
        public CurrentAccount CurrentAccount { get; set; }
        public Vehicle Vehicle { get; set; }
        public CurrentAccount VehicleCurrentAccount { get; set; } 
        public Trailer Trailer { get; set; }
        public CurrentAccount TrailerCurrentAccount { get; set; } 
        public Person Person { get; set; }
        public RecommendationSelectViewModel Recommendation { get; set; }
        public int TMSDespatchIncomeExpenseId { get; set; } 
        
    }
}
