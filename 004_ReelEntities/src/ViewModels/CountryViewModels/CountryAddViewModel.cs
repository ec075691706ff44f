/*
 * Wraps a Country entity for an add form, and the constructor creates an empty Country so the
 * property starts non-null.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.CountryViewModels
{
    public class CountryAddViewModel : IViewModel
    {
        public CountryAddViewModel()
        {
            Country = new Country(); 
        }
        public Country Country { get; set; }
        
    }
}
