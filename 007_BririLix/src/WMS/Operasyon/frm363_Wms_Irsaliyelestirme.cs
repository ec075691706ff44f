// The screen Tools maps menu 363 to: the module screen (API/Modules/ModulFormu) over mdl_360_WMSPlanlama, whose methods run the
// menu's procedures (reelsp_363_...).
namespace BririLix.WMS.Operasyon
{
    public class frm363_Wms_Irsaliyelestirme : BririLix.API.Modules.ModulFormu
    {
        public frm363_Wms_Irsaliyelestirme() : base(new ZallaNix.WMS.Operasyon.mdl_360_WMSPlanlama(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Wms Irsaliyelestirme")
        {
        }
    }
}
