using System;
using System.ComponentModel;

namespace Reel.Entities.ViewModels.OrderClosingReasonViewModels
{
    /// <summary>
    /// Picker row of OrderClosingReason (the columns its GetGridLookup query selects).
    /// </summary>
    public class OrderClosingReasonGridLookupViewModel
    {
        [DisplayName("#")]
        public int Id { get; set; }
        [DisplayName("Kodu")]
        public string Code { get; set; }
        [DisplayName("Adı")]
        public string Name { get; set; }
    }
}
