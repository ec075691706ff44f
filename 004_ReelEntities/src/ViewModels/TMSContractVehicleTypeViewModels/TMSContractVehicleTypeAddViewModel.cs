/*
 * Add-form model for one TMSContractVehicleType; the constructor creates the entity empty so the
 * property never starts out null.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.TMSContractVehicleTypeViewModels
{
    public class TMSContractVehicleTypeAddViewModel : IViewModel
    {
        public TMSContractVehicleTypeAddViewModel()
        {
            TMSContractVehicleType = new TMSContractVehicleType();
        }
        public TMSContractVehicleType TMSContractVehicleType { get; set; }
    }
}
