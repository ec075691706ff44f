// The screen Tools maps menu 3001 to: the module screen (API/Modules/ModulFormu) over mdl_3001_n11siparislistesi, which holds its logic.
namespace BririLix.Entegrasyon
{
    public class frm_3001_n11siparislistesi : BririLix.API.Modules.ModulFormu
    {
        public frm_3001_n11siparislistesi() : base(new ZallaNix.Entegrasyon.N11.mdl_3001_n11siparislistesi(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "N11siparislistesi")
        {
        }
    }
}
