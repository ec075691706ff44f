using Reel.Core.Constants.ApiRoutes;
using Reel.Entities.ViewModels.DriverViewModels;
using BririLix.API.Modules;

namespace BririLix.API.PersonelYonetimi.Kartlar
{
    /// <summary>
    /// Record screen of Drivers (Personel) that its list screen opens: id 0 adds one,
    /// any other id edits that record.
    /// </summary>
    public class frm204Add : ApiKayitFormu
    {
        public frm204Add(int id)
            : base(id, typeof(DriverAddViewModel), Drivers.GetById, Drivers.Add, Drivers.Edit, "Personel")
        {
        }
    }
}
