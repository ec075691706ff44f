// The screen Tools maps menu 1132 to: the module screen (API/Modules/ModulFormu) over mdl_1132_brans, which holds its logic.
namespace BririLix.Evvavo.OlcmeDegerlendirme.Kartlar
{
    public class frm_1132_brans : BririLix.API.Modules.ModulFormu
    {
        public frm_1132_brans() : base(new ZallaNix.Evvavo.OlcmeDegerlendirme.Kartlar.mdl_1132_brans(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Brans")
        {
        }
    }
}
