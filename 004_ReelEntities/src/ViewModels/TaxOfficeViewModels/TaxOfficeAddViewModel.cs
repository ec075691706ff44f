/*
 * Add-form model for a TaxOffice, created empty by the constructor so bound fields have a target.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.TaxOfficeViewModels
{
    public class TaxOfficeAddViewModel : IViewModel
    {
        public TaxOfficeAddViewModel()
        {
            TaxOffice = new TaxOffice();
        }
        public TaxOffice TaxOffice { get; set; }
    }
}
