using System;
using System.ComponentModel;

namespace Reel.Entities.ViewModels.UnitViewModels
{
    /// <summary>
    /// Picker row of Unit (the columns its GetGridLookup query selects).
    /// </summary>
    public class UnitGridLookupViewModel
    {
        [DisplayName("#")]
        public int Id { get; set; }
        public int UnitType { get; set; }
        [DisplayName("Adı")]
        public string Name { get; set; }
    }
}
