// The screen Tools maps menu 290 to: the module screen (API/Modules/ModulFormu) over mdl_290_SiparisKutulama, which holds its logic.
namespace BririLix.WMS.Operasyon
{
    public class frm_290_SiparisKutulama : BririLix.API.Modules.ModulFormu
    {
        public frm_290_SiparisKutulama() : base(new ZallaNix.WMS.Operasyon.mdl_290_SiparisKutulama(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Siparis Kutulama")
        {
        }
    }
}
