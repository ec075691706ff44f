/*
 * Wraps one Model for adding, created empty by the constructor so the property starts non-null.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.ModelViewModels
{
    public class ModelAddViewModel : IViewModel
    {
        public ModelAddViewModel()
        {
            Model = new Model();
        }

        public Model Model { get; set; }
    }
}
