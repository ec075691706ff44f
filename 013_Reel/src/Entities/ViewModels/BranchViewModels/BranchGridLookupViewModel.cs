using System;
using System.ComponentModel;

namespace Reel.Entities.ViewModels.BranchViewModels
{
    /// <summary>
    /// Picker row of Branch (the columns its GetGridLookup query selects).
    /// </summary>
    public class BranchGridLookupViewModel
    {
        [DisplayName("#")]
        public int Id { get; set; }
        [DisplayName("Adı")]
        public string Name { get; set; }
    }
}
