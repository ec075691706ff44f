using System;
using System.ComponentModel;

namespace Reel.Entities.ViewModels.BrandViewModels
{
    /// <summary>
    /// Picker row of Brand (the columns its GetGridLookup query selects).
    /// </summary>
    public class BrandGridLookupViewModel
    {
        [DisplayName("#")]
        public int Id { get; set; }
        [DisplayName("Adı")]
        public string Name { get; set; }
    }
}
