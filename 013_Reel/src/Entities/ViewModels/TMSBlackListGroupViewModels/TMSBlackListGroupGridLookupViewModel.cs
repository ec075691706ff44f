using System;
using System.ComponentModel;

namespace Reel.Entities.ViewModels.TMSBlackListGroupViewModels
{
    /// <summary>
    /// Picker row of TMSBlackListGroup (the columns its GetGridLookup query selects).
    /// </summary>
    public class TMSBlackListGroupGridLookupViewModel
    {
        [DisplayName("#")]
        public int Id { get; set; }
        [DisplayName("Adı")]
        public string Name { get; set; }
    }
}
