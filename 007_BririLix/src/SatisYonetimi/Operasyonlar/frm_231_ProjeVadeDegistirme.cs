// The screen Tools maps menu 231 to: the module screen (API/Modules/ModulFormu) over mdl_231_ProjeVadeDegistirme, which holds its logic.
namespace BririLix.SatisYonetimi.Operasyonlar
{
    public class frm_231_ProjeVadeDegistirme : BririLix.API.Modules.ModulFormu
    {
        public frm_231_ProjeVadeDegistirme() : base(new ZallaNix.SatisYonetimi.Operasyonlar.mdl_231_ProjeVadeDegistirme(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Proje Vade Degistirme")
        {
        }
    }
}
