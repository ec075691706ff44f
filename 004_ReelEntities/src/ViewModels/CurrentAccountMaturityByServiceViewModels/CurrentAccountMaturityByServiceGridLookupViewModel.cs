/*
 * Minimal lookup row that ties a current account and a service to an integer maturity, with no
 * display attributes.
 */
namespace Reel.Entities.ViewModels.CurrentAccountMaturityByServiceViewModels
{
    public class CurrentAccountMaturityByServiceGridLookupViewModel
    {
        public int Id { get; set; }
        public int CurrentAccountId { get; set; }
        public int ServiceId { get; set; }
        public int Maturity { get; set; }
    }
}
