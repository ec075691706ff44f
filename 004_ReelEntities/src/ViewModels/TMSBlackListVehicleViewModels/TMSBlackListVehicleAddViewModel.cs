/*
 * Add-form model for a TMSBlackListVehicle; the constructor creates an empty entity so the
 * property starts out non-null.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;


namespace Reel.Entities.ViewModels.TMSBlackListVehicleViewModels
{
    public class TMSBlackListVehicleAddViewModel : IViewModel
    {
        public TMSBlackListVehicleAddViewModel()
        {
            TMSBlackListVehicle = new TMSBlackListVehicle();
        }
        public TMSBlackListVehicle TMSBlackListVehicle { get; set; }
    }
}
