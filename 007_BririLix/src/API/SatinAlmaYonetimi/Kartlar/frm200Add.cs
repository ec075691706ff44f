using Reel.Core.Constants.ApiRoutes;
using Reel.Entities.ViewModels.RegionViewModels;
using BririLix.API.Modules;

namespace BririLix.API.SatinAlmaYonetimi.Kartlar
{
    /// <summary>
    /// Record screen of Regions (Bölge) that its list screen opens: id 0 adds one,
    /// any other id edits that record.
    /// </summary>
    public class frm200Add : ApiKayitFormu
    {
        public frm200Add(int id)
            : base(id, typeof(RegionAddViewModel), Regions.GetById, Regions.Add, Regions.Edit, "Bölge")
        {
        }
    }
}
