using System;
using System.ComponentModel;

namespace Reel.Entities.ViewModels.VehicleBrandViewModels
{
    /// <summary>
    /// Picker row of VehicleBrand (the columns its GetGridLookup query selects).
    /// </summary>
    public class VehicleBrandGridLookupViewModel
    {
        [DisplayName("#")]
        public int Id { get; set; }
        public string Description { get; set; }
    }
}
