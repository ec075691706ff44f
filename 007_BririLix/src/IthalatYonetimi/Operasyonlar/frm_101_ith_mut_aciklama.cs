// The screen Tools maps menu 101 to: the module screen (API/Modules/ModulFormu) over mdl_101_ith_mut_aciklama, which holds its logic.
namespace BririLix.IthalatYonetimi.Operasyonlar
{
    public class frm_101_ith_mut_aciklama : BririLix.API.Modules.ModulFormu
    {
        public frm_101_ith_mut_aciklama() : base(new ZallaNix.IthalatYonetimi.Operasyonlar.mdl_101_ith_mut_aciklama(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Ith mut aciklama")
        {
        }
    }
}
