using Reel.Core.Constants.ApiRoutes;
using Reel.Entities.Dtos.TMSDespatches;

namespace BririLix.API.TMS.Kartlar
{
    /// <summary>
    /// The list screen Tools maps menu 350 to: the vehicles' past states (TMSVehicleTrackings
    /// GetAllVehicleTrackingHistory, reelsp_350_GetAll), as the other API list screens are.
    /// </summary>
    public class frm350List : BririLix.API.Modules.ApiListeFormu<TMSVehicleStatuTrackingDetailListDto>
    {
        public frm350List()
            : base(350, "Araç Durum Geçmişi", TMSVehicleTrackings.GetAllVehicleTrackingHistory, new TMSVehicleStatuTrackingDetailListParameterDto(), null, null, row => 0)
        {
        }
    }
}
