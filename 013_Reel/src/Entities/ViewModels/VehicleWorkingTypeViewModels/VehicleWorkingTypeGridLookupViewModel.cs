using System;
using System.ComponentModel;

namespace Reel.Entities.ViewModels.VehicleWorkingTypeViewModels
{
    /// <summary>
    /// Picker row of VehicleWorkingType (the columns its GetGridLookup query selects).
    /// </summary>
    public class VehicleWorkingTypeGridLookupViewModel
    {
        [DisplayName("#")]
        public int Id { get; set; }
        [DisplayName("Adı")]
        public string Name { get; set; }
    }
}
