using System;
using System.ComponentModel;

namespace Reel.Entities.ViewModels.VehicleWorkingTypeIntervalViewModels
{
    /// <summary>
    /// Picker row of VehicleWorkingTypeInterval (the columns its GetGridLookup query selects).
    /// </summary>
    public class VehicleWorkingTypeIntervalGridLookupViewModel
    {
        [DisplayName("#")]
        public int Id { get; set; }
        [DisplayName("Kodu")]
        public string Code { get; set; }
        [DisplayName("Adı")]
        public string Name { get; set; }
    }
}
