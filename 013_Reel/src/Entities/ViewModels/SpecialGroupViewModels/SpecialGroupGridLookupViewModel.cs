using System;
using System.ComponentModel;

namespace Reel.Entities.ViewModels.SpecialGroupViewModels
{
    /// <summary>
    /// Picker row of SpecialGroup (the columns its GetGridLookup query selects).
    /// </summary>
    public class SpecialGroupGridLookupViewModel
    {
        [DisplayName("#")]
        public int Id { get; set; }
        [DisplayName("Kodu")]
        public string Code { get; set; }
        [DisplayName("Adı")]
        public string Name { get; set; }
    }
}
