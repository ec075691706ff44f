using Reel.Core.Constants.ApiRoutes;
using Reel.Entities.ViewModels.UnitViewModels;
using BririLix.API.Modules;

namespace BririLix.API.StokYonetimi.Kartlar
{
    /// <summary>
    /// Record screen of Units (Birim) that its list screen opens: id 0 adds one,
    /// any other id edits that record.
    /// </summary>
    public class frm239Add : ApiKayitFormu
    {
        public frm239Add(int id)
            : base(id, typeof(UnitAddViewModel), Units.GetById, Units.Add, Units.Edit, "Birim")
        {
        }
    }
}
