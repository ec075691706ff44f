using System;
using System.ComponentModel;

namespace Reel.Entities.ViewModels.CountryViewModels
{
    /// <summary>
    /// Picker row of Country (the columns its GetGridLookup query selects).
    /// </summary>
    public class CountryGridLookupViewModel
    {
        [DisplayName("#")]
        public int Id { get; set; }
        public string FullName { get; set; }
    }
}
