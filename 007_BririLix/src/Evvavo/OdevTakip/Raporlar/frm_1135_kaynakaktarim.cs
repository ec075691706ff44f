// The screen Tools maps menu 1135 to: the module screen (API/Modules/ModulFormu) over mdl_1135_kaynakaktarim, which holds its logic.
namespace BririLix.Evvavo.OdevTakip.Raporlar
{
    public class frm_1135_kaynakaktarim : BririLix.API.Modules.ModulFormu
    {
        public frm_1135_kaynakaktarim() : base(new ZallaNix.Evvavo.Odev.Raporlar.mdl_1135_kaynakaktarim(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Kaynakaktarim")
        {
        }
    }
}
