/*
 * Wraps a Company entity for an add form, and the constructor creates an empty Company so the
 * property starts non-null.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.CompanyViewModels
{
    public class CompanyAddViewModel : IViewModel
    {
        public CompanyAddViewModel()
        {
            Company = new Company(); 
        }
        public Company Company { get; set; }
        
    }
}
