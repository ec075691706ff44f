using Reel.Core.Constants.ApiRoutes;
using Reel.Entities.ViewModels.CompanyViewModels;
using BririLix.API.Modules;

namespace BririLix.API.SistemYonetimi.Kartlar
{
    /// <summary>
    /// Record screen of Companies (Şirket) that its list screen opens: id 0 adds one,
    /// any other id edits that record.
    /// </summary>
    public class frm329Add : ApiKayitFormu
    {
        public frm329Add(int id)
            : base(id, typeof(CompanyAddViewModel), Companies.GetById, Companies.Add, Companies.Edit, "Şirket")
        {
        }
    }
}
