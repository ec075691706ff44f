using System;
using System.ComponentModel;

namespace Reel.Entities.ViewModels.VehicleModelViewModels
{
    /// <summary>
    /// Picker row of VehicleModel (the columns its GetGridLookup query selects).
    /// </summary>
    public class VehicleModelGridLookupViewModel
    {
        [DisplayName("#")]
        public int Id { get; set; }
        public string Description { get; set; }
    }
}
