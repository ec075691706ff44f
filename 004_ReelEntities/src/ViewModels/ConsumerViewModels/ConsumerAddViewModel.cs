/*
 * Holds a Consumer entity for an add form, and the constructor creates it empty so it starts
 * non-null.
 */
using Reel.Entities.Concrete;
using Reel.Core.Entities;

namespace Reel.Entities.ViewModels.ConsumerViewModels
{
    public class ConsumerAddViewModel : IViewModel
    {
        public ConsumerAddViewModel()
        {
            Consumer = new Consumer();
        }

        public Consumer Consumer { get; set; }
    }
}
