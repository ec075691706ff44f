/*
 * Lets one request create several projects for one account. CreatedBy and CurrentAccountId sit
 * once on the request, and each list entry, starting from an empty list, carries only its own
 * name, maturity and service pair.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.ProjectViewModels
{
    public class MultiProjectAddRequest
    {
        public MultiProjectAddRequest()
        {
            Projects = new List<ProjectMultiAddViewModel>();
        }
        public int CreatedBy { get; set; }
        public int CurrentAccountId { get; set; }
        public List<ProjectMultiAddViewModel> Projects { get; set; }
    }
    public class ProjectMultiAddViewModel
    {
        public string Name { get; set; }
        public int Maturity { get; set; }
        public int ServiceId { get; set; }
        public int SubServiceId { get; set; }
    }
}
