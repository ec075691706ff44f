// The screen Tools maps menu 128 to: the module screen (API/Modules/ModulFormu) over mdl_128_DepoNakliyeOperasyon, which holds its logic.
namespace BririLix.StokYonetimi.Operasyonlar
{
    public class frm_128_DepoNakliyeOperasyon : BririLix.API.Modules.ModulFormu
    {
        public frm_128_DepoNakliyeOperasyon() : base(new ZallaNix.StokYonetimi.Operasyonlar.mdl_128_DepoNakliyeOperasyon(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Depo Nakliye Operasyon")
        {
        }
    }
}
