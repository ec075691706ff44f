using System;
using System.ComponentModel;

namespace Reel.Entities.ViewModels.DistributionKeyViewModels
{
    /// <summary>
    /// Picker row of DistributionKey (the columns its GetGridLookup query selects).
    /// </summary>
    public class DistributionKeyGridLookupViewModel
    {
        [DisplayName("#")]
        public int Id { get; set; }
        [DisplayName("Adı")]
        public string Name { get; set; }
    }
}
