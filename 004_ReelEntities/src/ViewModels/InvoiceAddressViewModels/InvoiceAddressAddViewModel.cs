/*
 * Wraps one InvoiceAddress for an add form. The constructor creates it, so the property starts out
 * non-null.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;


namespace Reel.Entities.ViewModels.InvoiceAddressViewModels
{
    public class InvoiceAddressAddViewModel : IViewModel
    {
        public InvoiceAddressAddViewModel()
        {
            InvoiceAddress = new InvoiceAddress();
        }
        public InvoiceAddress InvoiceAddress { get; set; }
    }
}
