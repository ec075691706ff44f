using System.Collections.Generic;
using Reel.Entities.Dtos.TMSOrders;

// The vehicle request dialog frm_233_YukPlanlama opens for the ticked orders; nothing in the first commit says what it shows.
namespace BririLix.TMS.Operasyon
{
    public class frm_233_AracTalep : DevExpress.XtraEditors.XtraForm
    {
        public frm_233_AracTalep(List<TMSOrderListDto> orders)
        {
        }
    }
}
