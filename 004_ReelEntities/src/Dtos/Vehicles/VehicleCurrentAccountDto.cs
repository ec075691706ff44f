/*
 * Groups a current account add model, a driver add model and a Vehicle entity into one object. The
 * constructor creates all three, so none is null unless a caller later sets it to null.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.CurrentAccountViewModels;
using Reel.Entities.ViewModels.DriverViewModels;

namespace Reel.Entities.Dtos.Vehicles
{
    public class VehicleCurrentAccountDto
    {
        public VehicleCurrentAccountDto()
        {
            CurrentAccountAddViewModel = new CurrentAccountAddViewModel();
            Vehicle = new Vehicle();
            DriverAddViewModel = new DriverAddViewModel();
        }
        public CurrentAccountAddViewModel CurrentAccountAddViewModel { get; set; }
        public DriverAddViewModel DriverAddViewModel { get; set; }
        public Vehicle Vehicle { get; set; }
    }
}
