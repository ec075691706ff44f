// The screen Tools maps menu 226 to: the module screen (API/Modules/ModulFormu) over mdl_226_RenvilinEntegrasyon, which holds its logic.
namespace BririLix.Entegrasyon
{
    public class frm_226_RenviLinEntegrasyon : BririLix.API.Modules.ModulFormu
    {
        public frm_226_RenviLinEntegrasyon() : base(new ZallaNix.Entegrasyon.RENVILIN.mdl_226_RenvilinEntegrasyon(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Renvi Lin Entegrasyon")
        {
        }
    }
}
