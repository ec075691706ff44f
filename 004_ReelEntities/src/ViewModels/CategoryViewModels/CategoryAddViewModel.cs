/*
 * Wraps one Category entity for an add form; the constructor creates an empty one, so Category
 * starts non-null.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.CategoryViewModels
{
    public class CategoryAddViewModel : IViewModel
    {
        public CategoryAddViewModel()
        {
            Category = new Category();
        }

        public Category Category { get; set; }
    }
}
