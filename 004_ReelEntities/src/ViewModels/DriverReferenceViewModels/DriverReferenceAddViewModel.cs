/*
 * Wraps a DriverReference entity for an add form, and the constructor creates an empty one so the
 * property starts non-null.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.DriverReferenceViewModels
{
    public class DriverReferenceAddViewModel : IViewModel
    {
        public DriverReferenceAddViewModel()
        {
            DriverReference = new DriverReference(); 
        }
        public DriverReference DriverReference { get; set; }
        
    }
}
