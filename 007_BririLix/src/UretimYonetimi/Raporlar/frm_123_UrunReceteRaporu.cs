// The screen Tools maps menu 123 to: the module screen (API/Modules/ModulFormu) over mdl_123_urunrecetesi, which holds its logic.
namespace BririLix.UretimYonetimi.Raporlar
{
    public class frm_123_UrunReceteRaporu : BririLix.API.Modules.ModulFormu
    {
        public frm_123_UrunReceteRaporu() : base(new ZallaNix.UretimYonetimi.Raporlar.mdl_123_urunrecetesi(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Urun Recete Raporu")
        {
        }
    }
}
