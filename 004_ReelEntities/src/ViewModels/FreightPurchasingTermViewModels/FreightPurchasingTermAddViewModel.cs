/*
 * Wraps a FreightPurchasingTerm entity for an add form, and the constructor creates an empty one
 * so the property starts non-null.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.FreightPurchasingTermViewModels
{
    public class FreightPurchasingTermAddViewModel : IViewModel
    {
        public FreightPurchasingTermAddViewModel()
        {
            FreightPurchasingTerm = new FreightPurchasingTerm(); 
        }
        public FreightPurchasingTerm FreightPurchasingTerm { get; set; }
        
    }
}
