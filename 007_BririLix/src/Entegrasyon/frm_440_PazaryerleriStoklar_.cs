// The screen Tools maps menu 440 to: the module screen (API/Modules/ModulFormu) over mdl_440, which holds its logic.
namespace BririLix.Entegrasyon
{
    public class frm_440_PazaryerleriStokları : BririLix.API.Modules.ModulFormu
    {
        public frm_440_PazaryerleriStokları() : base(new ZallaNix.Entegrasyon.mdl_440(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Pazaryerleri Stokları")
        {
        }
    }
}
