// The screen Tools maps menu 210 to: the module screen (API/Modules/ModulFormu) over mdl_210_ihracatlistesi, which holds its logic.
namespace BririLix.DisTicaretYonetimi.Operasyonlar
{
    public class frm_210_ihracatlistesi : BririLix.API.Modules.ModulFormu
    {
        public frm_210_ihracatlistesi() : base(new ZallaNix.DisTicaretYonetimi.Operasyonlar.mdl_210_ihracatlistesi(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Ihracatlistesi")
        {
        }
    }
}
