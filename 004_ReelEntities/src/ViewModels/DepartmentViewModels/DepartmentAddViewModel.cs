/*
 * Wraps one Department entity for an add form; the constructor creates it, so the property starts
 * non-null.
 */
using System.ComponentModel.DataAnnotations;
using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.DepartmentViewModels
{
    public class DepartmentAddViewModel : IViewModel
    {
        public DepartmentAddViewModel()
        {
            Department = new Department();
        }

        public Department Department { get; set; }
    }
}
