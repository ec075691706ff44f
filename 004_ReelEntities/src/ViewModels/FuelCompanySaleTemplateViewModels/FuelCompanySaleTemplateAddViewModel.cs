/*
 * Wraps a FuelCompanySaleTemplate entity for an add form, and the constructor creates an empty one
 * so the property starts non-null.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.FuelCompanySaleTemplateViewModels
{
    public class FuelCompanySaleTemplateAddViewModel : IViewModel
    {
        public FuelCompanySaleTemplateAddViewModel()
        {
            FuelCompanySaleTemplate = new FuelCompanySaleTemplate(); 
        }
        public FuelCompanySaleTemplate FuelCompanySaleTemplate { get; set; }
        
    }
}
