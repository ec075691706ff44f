using System;
using System.ComponentModel;

namespace Reel.Entities.ViewModels.ModelViewModels
{
    /// <summary>
    /// Picker row of Model (the columns its GetGridLookup query selects).
    /// </summary>
    public class ModelGridLookupViewModel
    {
        [DisplayName("#")]
        public int Id { get; set; }
        [DisplayName("Adı")]
        public string Name { get; set; }
    }
}
