/*
 * Holds one Branch for an add form. The constructor creates an empty Branch, so the property
 * starts out non-null.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.BranchViewModels
{
    public class BranchAddViewModel : IViewModel
    {
        public BranchAddViewModel()
        {
            Branch = new Branch();
        }

        public Branch Branch { get; set; }
    }
}
