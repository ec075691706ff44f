// The screen Tools maps menu 1134 to: the module screen (API/Modules/ModulFormu) over mdl_1134_yillikplanaktarim, which holds its logic.
namespace BririLix.Evvavo.OdevTakip.Raporlar
{
    public class frm_1134_yillikplanaktarim : BririLix.API.Modules.ModulFormu
    {
        public frm_1134_yillikplanaktarim() : base(new ZallaNix.Evvavo.Odev.Raporlar.mdl_1134_yillikplanaktarim(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Yillikplanaktarim")
        {
        }
    }
}
