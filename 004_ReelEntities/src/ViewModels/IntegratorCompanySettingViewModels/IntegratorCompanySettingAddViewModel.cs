/*
 * Wraps an IntegratorCompanySetting entity for an add form. The constructor creates an empty
 * instance, so the property is non-null from construction.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.IntegratorCompanySettingViewModels
{
    public class IntegratorCompanySettingAddViewModel: IViewModel
    {
        public IntegratorCompanySettingAddViewModel()
        {
            IntegratorCompanySetting= new IntegratorCompanySetting();
        }

        public IntegratorCompanySetting IntegratorCompanySetting { get; set; }
    }
}
