// The screen Tools maps menu 418 to: the module screen (API/Modules/ModulFormu) over mdl_418, which holds its logic.
namespace BririLix.Entegrasyon
{
    public class frm_418_PazaryeriMaliyetleri : BririLix.API.Modules.ModulFormu
    {
        public frm_418_PazaryeriMaliyetleri() : base(new ZallaNix.Entegrasyon.mdl_418(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Pazaryeri Maliyetleri")
        {
        }
    }
}
