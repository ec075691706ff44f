using Reel.Core.Constants.ApiRoutes;
using Reel.Entities.Concrete;
using BririLix.API.Modules;

namespace BririLix.API.TMS.Operasyonlar
{
    /// <summary>
    /// The dialog the vehicle tracking list opens for a trip (Sefer İl İlçe Güncelle): a new tracking entry of the
    /// trip, its city, county and note (TMSVehicleTrackings Add).
    /// </summary>
    public class frm347Add : ApiKayitFormu
    {
        public frm347Add(int tmsDespatchId)
            : base(0, typeof(TMSVehicleTracking), null, TMSVehicleTrackings.Add, TMSVehicleTrackings.Add, "Sefer İl İlçe Güncelle")
        {
            Varsayilan("TMSDespatchId", tmsDespatchId);
        }
    }
}
