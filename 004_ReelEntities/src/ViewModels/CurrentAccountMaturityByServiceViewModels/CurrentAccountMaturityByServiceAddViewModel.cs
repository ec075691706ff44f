/*
 * Wraps a CurrentAccountMaturityByService entity for an add form. The constructor creates an empty
 * instance, so the property starts non-null.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.CurrentAccountMaturityByServiceViewModels
{
    public class CurrentAccountMaturityByServiceAddViewModel : IViewModel
    {
        public CurrentAccountMaturityByServiceAddViewModel()
        {
            CurrentAccountMaturityByService = new CurrentAccountMaturityByService();
        }

        public CurrentAccountMaturityByService CurrentAccountMaturityByService { get; set; }
    }
}
