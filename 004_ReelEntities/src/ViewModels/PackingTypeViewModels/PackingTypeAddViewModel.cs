/*
 * Wraps one PackingType for adding; the constructor creates an empty instance so the property
 * starts non-null.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.PackingTypeViewModels
{
    public class PackingTypeAddViewModel : IViewModel
    {
        public PackingTypeAddViewModel()
        {
            PackingType = new PackingType();
        }

        public PackingType PackingType { get; set; }
    }
}
