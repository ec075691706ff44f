using ApiRoutes = Reel.Core.Constants.ApiRoutes;
using Reel.Entities.Dtos.VehicleWorkingTypeIntervals;

namespace BririLix.API.TMS.Kartlar
{
    /// <summary>
    /// The vehicles' working type periods (VehicleWorkingTypeIntervals), as the other API list screens are: menu 324
    /// lists every vehicle's, and the vehicle list (frm147ListYeni) opens it for one vehicle, whose periods it lists and
    /// adds; add and edit open frm324Add.
    /// </summary>
    public class frm324List : BririLix.API.Modules.ApiListeFormu<VehicleWorkingTypeIntervalListDto>
    {
        public frm324List() : this(0)
        {
        }

        public frm324List(int vehicleId)
            : base(324, "Araç Çalışma Tipi Dönemleri", ApiRoutes.VehicleWorkingTypeIntervals.GetByVehicleId, new VehicleWorkingTypeIntervalListParameterDto { VehicleId = vehicleId },
                  ApiRoutes.VehicleWorkingTypeIntervals.Delete, id => new frm324Add(id, vehicleId), row => row.Id)
        {
        }
    }

    /// <summary>Record screen of a vehicle's working type period: id 0 adds one for the vehicle given, any other id edits that record.</summary>
    public class frm324Add : BririLix.API.Modules.ApiKayitFormu
    {
        public frm324Add(int id, int vehicleId)
            : base(id, typeof(VehicleWorkingTypeIntervalUpsertDto), ApiRoutes.VehicleWorkingTypeIntervals.GetById, ApiRoutes.VehicleWorkingTypeIntervals.Add, ApiRoutes.VehicleWorkingTypeIntervals.Add, "Araç Çalışma Tipi Dönemi")
        {
            Varsayilan("VehicleId", vehicleId);
        }
    }
}
