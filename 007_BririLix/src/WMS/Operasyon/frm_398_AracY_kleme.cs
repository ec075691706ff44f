// The screen Tools maps menu 398 to: the module screen (API/Modules/ModulFormu) over mdl_392_BolgeToplamaEmriKontrol, whose
// AracYükle, AracYükleSevk, AracYükleDetay and AracYuklenen run the vehicle loading procedures (reelsp_398_...).
namespace BririLix.WMS.Operasyon
{
    public class frm_398_AracYükleme : BririLix.API.Modules.ModulFormu
    {
        public frm_398_AracYükleme() : base(new ZallaNix.WMS.Operasyon.mdl_392_BolgeToplamaEmriKontrol(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Arac Yükleme")
        {
        }
    }
}
