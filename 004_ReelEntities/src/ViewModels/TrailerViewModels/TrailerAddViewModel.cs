using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.TrailerViewModels
{
    /// <summary>
    /// Save form of a Trailer: the entity the form fills in.
    /// </summary>
    public class TrailerAddViewModel : IViewModel
    {
        public TrailerAddViewModel()
        {
            Trailer = new Trailer();
        }
        public Trailer Trailer { get; set; }
    }
}
