/*
 * Carries one Currency entity for an add form. The constructor creates it empty, so it is non-null
 * from construction.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.CurrencyViewModels
{
    public class CurrencyAddViewModel : IViewModel
    {
        public CurrencyAddViewModel()
        {
            Currency = new Currency();
        }

        public Currency Currency { get; set; }
    }
}
