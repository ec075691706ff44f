/*
 * Wraps a FuelDiscountRate entity for an add form, and the constructor creates an empty one so the
 * property starts non-null.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.FuelDiscountRateViewModels
{
    public class FuelDiscountRateAddViewModel : IViewModel
    {
        public FuelDiscountRateAddViewModel()
        {
            FuelDiscountRate = new FuelDiscountRate(); 
        }
        public FuelDiscountRate FuelDiscountRate { get; set; }
        
    }
}
