// The screen Tools maps menu 1124 to: the module screen (API/Modules/ModulFormu) over mdl_1124_cevapanahtari, which holds its logic.
namespace BririLix.Evvavo.OlcmeDegerlendirme.Kartlar
{
    public class frm_1124_cevapanahtari : BririLix.API.Modules.ModulFormu
    {
        public frm_1124_cevapanahtari() : base(new ZallaNix.Evvavo.OlcmeDegerlendirme.Kartlar.mdl_1124_cevapanahtari(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Cevapanahtari")
        {
        }
    }
}
