using Reel.Core.Constants.ApiRoutes;
using Reel.Entities.ViewModels.TMSBlackListGroupViewModels;
using BririLix.API.Modules;

namespace BririLix.API.HizmetMasrafYonetimi.Kartlar
{
    /// <summary>
    /// Record screen of TMSBlackListGroups (Kara liste grubu) that its list screen opens: id 0 adds one,
    /// any other id edits that record.
    /// </summary>
    public class frm336Add : ApiKayitFormu
    {
        public frm336Add(int id)
            : base(id, typeof(TMSBlackListGroupAddViewModel), TMSBlackListGroups.GetById, TMSBlackListGroups.Add, TMSBlackListGroups.Edit, "Kara Liste Grubu")
        {
        }
    }
}
