using System;
using System.ComponentModel;

namespace Reel.Entities.ViewModels.UniformChartOfAccountGroupViewModels
{
    /// <summary>
    /// Picker row of UniformChartOfAccountGroup (the columns its GetGridLookup query selects).
    /// </summary>
    public class UniformChartOfAccountGroupGridLookupViewModel
    {
        [DisplayName("#")]
        public int Id { get; set; }
        [DisplayName("Kodu")]
        public string Code { get; set; }
        [DisplayName("Adı")]
        public string Name { get; set; }
    }
}
