/*
 * A two-column row for a fuel company product lookup grid: the Id and the fuel type name, each
 * given a caption through DisplayName. It does not implement IViewModel.
 */
using Reel.Core.Entities;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Reel.Entities.ViewModels.FuelCompanyProductViewModels
{
    public class FuelCompanyProductGridLookupViewModel
    {
        [DisplayName("Id")]
        public int Id { get; set; }        

        [DisplayName("Adı")]
        public string FuelTypeName { get; set; }
    }
}
