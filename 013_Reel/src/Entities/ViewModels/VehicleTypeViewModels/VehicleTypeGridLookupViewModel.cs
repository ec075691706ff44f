using System;
using System.ComponentModel;

namespace Reel.Entities.ViewModels.VehicleTypeViewModels
{
    /// <summary>
    /// Picker row of VehicleType (the columns its GetGridLookup query selects).
    /// </summary>
    public class VehicleTypeGridLookupViewModel
    {
        [DisplayName("#")]
        public int Id { get; set; }
        [DisplayName("Adı")]
        public string Name { get; set; }
    }
}
