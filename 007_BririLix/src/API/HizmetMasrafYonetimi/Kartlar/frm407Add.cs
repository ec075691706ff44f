using Reel.Core.Constants.ApiRoutes;
using Reel.Entities.ViewModels.ProjectViewModels;
using BririLix.API.Modules;

namespace BririLix.API.HizmetMasrafYonetimi.Kartlar
{
    /// <summary>
    /// Record screen of Projects (Proje) that its list screen opens: id 0 adds one,
    /// any other id edits that record.
    /// </summary>
    public class frm407Add : ApiKayitFormu
    {
        public frm407Add(int id = 0)
            : base(id, typeof(ProjectAddViewModel), Projects.GetById, Projects.Add, Projects.Edit, "Proje")
        {
        }
    }
}
