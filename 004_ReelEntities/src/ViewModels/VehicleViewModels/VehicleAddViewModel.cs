using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.VehicleViewModels
{
    /// <summary>
    /// Save form of a Vehicle: the entity the form fills in.
    /// </summary>
    public class VehicleAddViewModel : IViewModel
    {
        public VehicleAddViewModel()
        {
            Vehicle = new Vehicle();
        }
        public Vehicle Vehicle { get; set; }
    }
}
