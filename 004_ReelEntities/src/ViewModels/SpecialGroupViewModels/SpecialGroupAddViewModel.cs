/*
 * Wraps one SpecialGroup for adding; the constructor creates an empty instance so the property
 * starts non-null.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.SpecialGroupViewModels
{
    public class SpecialGroupAddViewModel : IViewModel
    {
        public SpecialGroupAddViewModel()
        {
            SpecialGroup = new SpecialGroup();
        }

        public SpecialGroup SpecialGroup { get; set; }
    }
}
