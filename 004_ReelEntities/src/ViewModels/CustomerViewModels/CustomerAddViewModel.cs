/*
 * Holds a Customer entity for an add form, and the constructor creates it empty so it starts
 * non-null.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.CustomerViewModels
{
    public class CustomerAddViewModel : IViewModel
    {
        public CustomerAddViewModel()
        {
            Customer = new Customer();
        }
        public Customer Customer { get; set; }
    }
}
