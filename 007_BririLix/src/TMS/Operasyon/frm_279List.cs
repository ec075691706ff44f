// The screen Tools maps menu 279 to: the module screen (API/Modules/ModulFormu) over mdl_279_FaturaListesi, which holds its logic.
namespace BririLix.TMS.Operasyon
{
    public class frm_279List : BririLix.API.Modules.ModulFormu
    {
        public frm_279List() : base(new ZallaNix.TMS.Operasyonlar.mdl_279_FaturaListesi(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "frm_279List")
        {
        }
    }
}
