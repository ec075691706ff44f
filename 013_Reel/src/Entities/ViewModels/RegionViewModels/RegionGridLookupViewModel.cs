using System;
using System.ComponentModel;

namespace Reel.Entities.ViewModels.RegionViewModels
{
    /// <summary>
    /// Picker row of Region (the columns its GetGridLookup query selects).
    /// </summary>
    public class RegionGridLookupViewModel
    {
        [DisplayName("#")]
        public int Id { get; set; }
        [DisplayName("Kodu")]
        public string Code { get; set; }
        [DisplayName("Adı")]
        public string Name { get; set; }
    }
}
