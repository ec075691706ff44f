// The screen Tools maps menu 1120 to: the module screen (API/Modules/ModulFormu) over mdl_1120_OptikForm_Tanimlari, which holds its logic.
namespace BririLix.Evvavo.OlcmeDegerlendirme.Kartlar
{
    public class frm_1120_optikformlist : BririLix.API.Modules.ModulFormu
    {
        public frm_1120_optikformlist() : base(new ZallaNix.Evvavo.OlcmeDegerlendirme.mdl_1120_OptikForm_Tanimlari(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Optikformlist")
        {
        }
    }
}
