// The screen Tools maps menu 99 to: the module screen (API/Modules/ModulFormu) over mdl_99_projekod_degistir, which holds its logic.
namespace BririLix.IthalatYonetimi.Operasyonlar
{
    public class frm_99_projekod_degistir : BririLix.API.Modules.ModulFormu
    {
        public frm_99_projekod_degistir() : base(new ZallaNix.IthalatYonetimi.Operasyonlar.mdl_99_projekod_degistir(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Projekod degistir")
        {
        }
    }
}
