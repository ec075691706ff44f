/*
 * Holds one Brand for an add form. The constructor creates an empty Brand, so Brand is not null at
 * first.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.BrandViewModels
{
    public class BrandAddViewModel : IViewModel
    {
        public BrandAddViewModel()
        {
            Brand = new Brand();
        }

        public Brand Brand { get; set; }

    }
}
