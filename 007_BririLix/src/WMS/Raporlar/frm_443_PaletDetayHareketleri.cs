// The screen Tools maps menu 443 to: the module screen (API/Modules/ModulFormu) over mdl_94_deposondurumraporu, whose DetayListele443 lists it.
namespace BririLix.WMS.Raporlar
{
    public class frm_443_PaletDetayHareketleri : BririLix.API.Modules.ModulFormu
    {
        public frm_443_PaletDetayHareketleri() : base(new ZallaNix.StokYonetimi.Raporlar.mdl_94_deposondurumraporu(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Palet Detay Hareketleri")
        {
        }
    }
}
