// The screen Tools maps menu 442 to: the module screen (API/Modules/ModulFormu) over mdl_442_SiparisAnaliz, which holds its logic.
namespace BririLix.Entegrasyon
{
    public class frm_442_PazaryeriSiparisAnaliz : BririLix.API.Modules.ModulFormu
    {
        public frm_442_PazaryeriSiparisAnaliz() : base(new ZallaNix.Entegrasyon.mdl_442_SiparisAnaliz(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Pazaryeri Siparis Analiz")
        {
        }
    }
}
