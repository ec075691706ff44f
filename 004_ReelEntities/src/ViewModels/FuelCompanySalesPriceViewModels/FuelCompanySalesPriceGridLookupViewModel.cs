/*
 * A three-column row for a lookup grid of fuel company sales prices: Id, Code and Name, each
 * captioned through DisplayName. It does not implement IViewModel.
 */
using Reel.Core.Entities;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Reel.Entities.ViewModels.FuelCompanySalesPriceViewModels
{
    public  class FuelCompanySalesPriceGridLookupViewModel
    {
        [DisplayName("Id")]
        public int Id { get; set; }

        [DisplayName("Kodu")]
        public string Code { get; set; }

        [DisplayName("Adı")]
        public string Name { get; set; }
    }
}
