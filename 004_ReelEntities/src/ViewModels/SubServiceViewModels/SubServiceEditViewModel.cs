/*
 * Pairs a SubService with its SubServiceServiceViewModel rows for editing; both start non-null,
 * the list empty, and unlike the add model this class does not implement IViewModel.
 */
using System.Collections.Generic;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.SubServiceServiceViewModels;

namespace Reel.Entities.ViewModels.SubServiceViewModels
{
    public class SubServiceEditViewModel
    {
        public SubServiceEditViewModel()
        {
            SubService = new SubService();
            SubServices = new List<SubServiceServiceViewModel>();
        }

        public SubService SubService { get; set; }
        public List<SubServiceServiceViewModel> SubServices { get; set; }
    }
}
