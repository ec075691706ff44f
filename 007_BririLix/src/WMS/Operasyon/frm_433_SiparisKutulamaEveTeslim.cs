// The screen Tools maps menu 433 to: the module screen (API/Modules/ModulFormu) over mdl_433_SiparisKutulamaEveTeslim, which holds its logic.
namespace BririLix.WMS.Operasyon
{
    public class frm_433_SiparisKutulamaEveTeslim : BririLix.API.Modules.ModulFormu
    {
        public frm_433_SiparisKutulamaEveTeslim() : base(new ZallaNix.WMS.Operasyon.mdl_433_SiparisKutulamaEveTeslim(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Siparis Kutulama Eve Teslim")
        {
        }
    }
}
