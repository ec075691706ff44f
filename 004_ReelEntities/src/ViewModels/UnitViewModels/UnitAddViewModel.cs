using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.UnitViewModels
{
    /// <summary>
    /// Save form of a Unit: the entity the form fills in.
    /// </summary>
    public class UnitAddViewModel : IViewModel
    {
        public UnitAddViewModel()
        {
            Unit = new Unit();
        }
        public Unit Unit { get; set; }
    }
}
