// The screen Tools maps menu 1122 to: the module screen (API/Modules/ModulFormu) over mdl_1122_SinavPuanTur_Tanimlari, which holds its logic.
namespace BririLix.Evvavo.OlcmeDegerlendirme.Kartlar
{
    public class frm_1122_puanturleri_liste : BririLix.API.Modules.ModulFormu
    {
        public frm_1122_puanturleri_liste() : base(new ZallaNix.Evvavo.OlcmeDegerlendirme.mdl_1122_SinavPuanTur_Tanimlari(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Puanturleri liste")
        {
        }
    }
}
