/*
 * Pairs a new SubService with a list of service lookup rows for an add form; the constructor
 * creates both, the list empty.
 */
using Reel.Core.Entities;
using System.Collections.Generic;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.ServiceViewModels;

namespace Reel.Entities.ViewModels.SubServiceViewModels
{
    public class SubServiceAddViewModel : IViewModel
    {
        public SubServiceAddViewModel()
        {
            SubService = new SubService();
            Services = new List<ServiceGridLookupViewModel>();
        }

        public SubService SubService { get; set; }
        public List<ServiceGridLookupViewModel> Services { get; set; }
    }
}
