// The screen Tools maps menu 360 to: the module screen (API/Modules/ModulFormu) over mdl_360_WMSPlanlama, which holds its logic.
namespace BririLix.WMS.Operasyon
{
    public class frm360_WmsPlanlama : BririLix.API.Modules.ModulFormu
    {
        public frm360_WmsPlanlama() : base(new ZallaNix.WMS.Operasyon.mdl_360_WMSPlanlama(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Wms Planlama")
        {
        }
    }
}
