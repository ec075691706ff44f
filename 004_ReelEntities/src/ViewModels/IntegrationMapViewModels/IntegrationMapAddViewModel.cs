/*
 * Wraps one IntegrationMap for an add form. The constructor creates it, so the property starts out
 * non-null.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;


namespace Reel.Entities.ViewModels.IntegrationMapViewModels
{
    public class IntegrationMapAddViewModel : IViewModel
    {
        public IntegrationMapAddViewModel()
        {
            IntegrationMap = new IntegrationMap();
        }
        public IntegrationMap IntegrationMap { get; set; }
    }
}
