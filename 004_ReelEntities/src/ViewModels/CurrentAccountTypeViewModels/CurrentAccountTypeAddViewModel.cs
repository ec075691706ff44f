/*
 * Wraps one CurrentAccountType entity for an add form, created empty in the constructor so the
 * property is non-null.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.CurrentAccountTypeViewModels
{
    public class CurrentAccountTypeAddViewModel : IViewModel
    {
        public CurrentAccountTypeAddViewModel()
        {
            CurrentAccountType = new CurrentAccountType();
        }

        public CurrentAccountType CurrentAccountType { get; set; }
    }
}
