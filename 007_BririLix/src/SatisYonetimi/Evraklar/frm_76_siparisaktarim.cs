// The screen Tools maps menu 76 to: the module screen (API/Modules/ModulFormu) over mdl_76_siparisaktarim, which holds its logic.
namespace BririLix.SatisYonetimi.Evraklar
{
    public class frm_76_siparisaktarim : BririLix.API.Modules.ModulFormu
    {
        public frm_76_siparisaktarim() : base(new ZallaNix.SatisYonetimi.Evraklar.mdl_76_siparisaktarim(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Siparisaktarim")
        {
        }
    }
}
