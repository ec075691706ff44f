/*
 * Wraps a DistributionKey entity for an add form, and the constructor creates an empty one so the
 * property starts non-null.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.DistributionKeyViewModels
{
    public class DistributionKeyAddViewModel : IViewModel
    {
        public DistributionKeyAddViewModel()
        {
            DistributionKey = new DistributionKey(); 
        }
        public DistributionKey DistributionKey { get; set; }
        
    }
}
