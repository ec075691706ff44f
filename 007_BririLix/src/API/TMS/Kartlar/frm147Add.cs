using Reel.Core.Constants.ApiRoutes;
using Reel.Entities.ViewModels.VehicleViewModels;
using BririLix.API.Modules;

namespace BririLix.API.TMS.Kartlar
{
    /// <summary>
    /// Record screen of Vehicles (Araç) that its list screen opens: id 0 adds one,
    /// any other id edits that record.
    /// </summary>
    public class frm147Add : ApiKayitFormu
    {
        public frm147Add(int id, int menuNo)
            : base(id, typeof(VehicleAddViewModel), Vehicles.GetById, Vehicles.Add, Vehicles.Edit, "Araç")
        {
            Tag = menuNo;
        }
    }
}
