/*
 * Lookup result with one slot per related table kind: current account, vehicle or driver.
 * Whichever slot the caller does not fill stays null.
 */
using Reel.Entities.Enums;
using Reel.Entities.ViewModels.CurrentAccountViewModels;
using Reel.Entities.ViewModels.DriverViewModels;
using Reel.Entities.ViewModels.VehicleViewModels;

namespace Reel.Entities.ViewModels.TMSBlackListViewModels
{
    public class GetByRelatedTableIdResponse
    {
        public CurrentAccountSelectViewModel CurrentAccount { get; set; }
        public VehicleViewModel Vehicle { get; set; }
        public DriverViewModel Driver { get; set; }
    }
}
