using Reel.Core.Constants.ApiRoutes;
using Reel.Entities.ViewModels.SubServiceViewModels;
using BririLix.API.Modules;

namespace BririLix.API.HizmetMasrafYonetimi.Kartlar
{
    /// <summary>
    /// Record screen of SubServices (Alt Hizmet) that its list screen opens: id 0 adds one,
    /// any other id edits that record.
    /// </summary>
    public class frm406Edit : ApiKayitFormu
    {
        public frm406Edit(int id)
            : base(id, typeof(SubServiceEditViewModel), SubServices.GetById, SubServices.Add, SubServices.Edit, "Alt Hizmet")
        {
        }
    }
}
