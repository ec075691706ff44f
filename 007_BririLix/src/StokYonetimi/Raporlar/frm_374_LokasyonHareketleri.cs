// The screen Tools maps menu 374 to: the module screen (API/Modules/ModulFormu) over mdl_94_deposondurumraporu, whose DetayListele374 lists it.
namespace BririLix.StokYonetimi.Raporlar
{
    public class frm_374_LokasyonHareketleri : BririLix.API.Modules.ModulFormu
    {
        public frm_374_LokasyonHareketleri() : base(new ZallaNix.StokYonetimi.Raporlar.mdl_94_deposondurumraporu(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Lokasyon Hareketleri")
        {
        }
    }
}
