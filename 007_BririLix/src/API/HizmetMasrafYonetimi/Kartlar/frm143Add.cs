using Reel.Core.Constants.ApiRoutes;
using Reel.Entities.ViewModels.ServiceViewModels;
using BririLix.API.Modules;

namespace BririLix.API.HizmetMasrafYonetimi.Kartlar
{
    /// <summary>
    /// Record screen of Services (Hizmet) that its list screen opens: id 0 adds one,
    /// any other id edits that record.
    /// </summary>
    public class frm143Add : ApiKayitFormu
    {
        public frm143Add(int id)
            : base(id, typeof(ServiceAddViewModel), Services.GetById, Services.Add, Services.Edit, "Hizmet")
        {
        }
    }
}
