// The screen Tools maps menu 166 to: the module screen (API/Modules/ModulFormu) over mdl_166_SiparisKutulama, which holds its logic.
namespace BririLix.WMS.Operasyon
{
    public class frm_166_SiparisKutulama : BririLix.API.Modules.ModulFormu
    {
        public frm_166_SiparisKutulama() : base(new ZallaNix.WMS.Operasyon.mdl_166_SiparisKutulama(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Siparis Kutulama")
        {
        }
    }
}
