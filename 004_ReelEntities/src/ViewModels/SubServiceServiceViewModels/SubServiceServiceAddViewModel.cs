/*
 * Holds one SubServiceService for an add form. The constructor creates an empty instance, so the
 * property is not null at first.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.SubServiceServiceViewModels
{
    public class SubServiceServiceAddViewModel : IViewModel
    {
        public SubServiceServiceAddViewModel()
        {
            SubServiceService = new SubServiceService();
        }

        public SubServiceService SubServiceService { get; set; }
    }
}
