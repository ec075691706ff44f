using System;
using System.ComponentModel;

namespace Reel.Entities.ViewModels.PackingTypeViewModels
{
    /// <summary>
    /// Picker row of PackingType (the columns its GetGridLookup query selects).
    /// </summary>
    public class PackingTypeGridLookupViewModel
    {
        [DisplayName("#")]
        public int Id { get; set; }
        [DisplayName("Adı")]
        public string Name { get; set; }
    }
}
