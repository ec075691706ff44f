// The screen Tools maps menu 211 to: the module screen (API/Modules/ModulFormu) over mdl_211_KutuKontrolEkrani, which holds its logic.
namespace BririLix.WMS.Operasyon
{
    public class frm_211_KutuKontrolEkrani : BririLix.API.Modules.ModulFormu
    {
        public frm_211_KutuKontrolEkrani() : base(new ZallaNix.WMS.Operasyon.mdl_211_KutuKontrolEkrani(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Kutu Kontrol Ekrani")
        {
        }
    }
}
