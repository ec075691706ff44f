/*
 * Wraps one ConsumerCargoCustomer entity for an add form, created empty in the constructor so the
 * property is non-null after construction.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.ConsumerCargoCustomerViewModels
{
    public class ConsumerCargoCustomerAddViewModel : IViewModel
    {
        public ConsumerCargoCustomerAddViewModel()
        {
            ConsumerCargoCustomer = new ConsumerCargoCustomer();
        }
        public ConsumerCargoCustomer ConsumerCargoCustomer { get; set; }
    }
}
