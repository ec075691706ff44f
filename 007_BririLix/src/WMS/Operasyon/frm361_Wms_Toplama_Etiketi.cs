// The screen Tools maps menu 361 to: the module screen (API/Modules/ModulFormu) over mdl_360_WMSPlanlama, whose methods run the
// menu's procedures (reelsp_361_...).
namespace BririLix.WMS.Operasyon
{
    public class frm361_Wms_Toplama_Etiketi : BririLix.API.Modules.ModulFormu
    {
        public frm361_Wms_Toplama_Etiketi() : base(new ZallaNix.WMS.Operasyon.mdl_360_WMSPlanlama(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Wms Toplama Etiketi")
        {
        }
    }
}
