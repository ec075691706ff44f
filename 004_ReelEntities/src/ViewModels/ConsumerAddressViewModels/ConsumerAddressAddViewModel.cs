/*
 * Carries a ConsumerAddress entity for an add form. The constructor creates an empty one, so
 * callers can set its fields directly.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.ConsumerAddressViewModels
{
    public class ConsumerAddressAddViewModel : IViewModel
    {
        public ConsumerAddressAddViewModel()
        {
            ConsumerAddress = new ConsumerAddress();
        }
        public ConsumerAddress ConsumerAddress { get; set; }
    }
}
