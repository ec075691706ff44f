/*
 * Wraps a County entity for an add form, and the constructor starts it as a new, empty County.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.CountyViewModels
{
    public class CountyAddViewModel : IViewModel
    {
        public CountyAddViewModel()
        {
            County = new County();
        }

        public County County { get; set; }
    }
}
