using Reel.Core.Constants.ApiRoutes;
using Reel.Entities.ViewModels.DriverViewModels;
using BririLix.API.Modules;

namespace BririLix.API.TMS.Kartlar
{
    /// <summary>
    /// Record screen of Drivers (Sürücü) that its list screen opens: id 0 adds one,
    /// any other id edits that record.
    /// </summary>
    public class frm150Add : ApiKayitFormu
    {
        public frm150Add(int id)
            : base(id, typeof(DriverAddViewModel), Drivers.GetById, Drivers.Add, Drivers.Edit, "Sürücü")
        {
        }
    }
}
