// The screen Tools maps menu 1123 to: the module screen (API/Modules/ModulFormu) over mdl_1123_sinavtanitim, which holds its logic.
namespace BririLix.Evvavo.OlcmeDegerlendirme.Kartlar
{
    public class frm_1123_sinavtanitim : BririLix.API.Modules.ModulFormu
    {
        public frm_1123_sinavtanitim() : base(new ZallaNix.Evvavo.OlcmeDegerlendirme.Kartlar.mdl_1123_sinavtanitim(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Sinavtanitim")
        {
        }
    }
}
