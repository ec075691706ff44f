// The screen Tools maps menu 284 to: the module screen (API/Modules/ModulFormu) over mdl_284_TopluSeferMutabakat, which holds its logic.
namespace BririLix.TMS.Operasyon
{
    public class frm_284_TopluSeferMutabakat : BririLix.API.Modules.ModulFormu
    {
        public frm_284_TopluSeferMutabakat() : base(new ZallaNix.TMS.Operasyonlar.mdl_284_TopluSeferMutabakat(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Toplu Sefer Mutabakat")
        {
        }
    }
}
