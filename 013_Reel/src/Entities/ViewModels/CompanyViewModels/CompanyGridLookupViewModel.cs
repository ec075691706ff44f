using System;
using System.ComponentModel;

namespace Reel.Entities.ViewModels.CompanyViewModels
{
    /// <summary>
    /// Picker row of Company (the columns its GetGridLookup query selects).
    /// </summary>
    public class CompanyGridLookupViewModel
    {
        [DisplayName("#")]
        public int Id { get; set; }
        [DisplayName("Adı")]
        public string Name { get; set; }
    }
}
