/*
 * Wraps one ProjectService for adding; the constructor creates an empty instance so the property
 * starts non-null.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.ProjectServiceViewModels
{
    public class ProjectServiceAddViewModel : IViewModel
    {
        public ProjectServiceAddViewModel()
        {
            ProjectService = new ProjectService();
        }

        public ProjectService ProjectService { get; set; }
    }
}
