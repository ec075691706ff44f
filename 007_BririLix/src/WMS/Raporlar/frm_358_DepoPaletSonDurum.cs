// The screen Tools maps menu 358 to: the module screen (API/Modules/ModulFormu) over mdl_94_deposondurumraporu, whose DetayListele358 lists it.
namespace BririLix.WMS.Raporlar
{
    public class frm_358_DepoPaletSonDurum : BririLix.API.Modules.ModulFormu
    {
        public frm_358_DepoPaletSonDurum() : base(new ZallaNix.StokYonetimi.Raporlar.mdl_94_deposondurumraporu(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Depo Palet Son Durum")
        {
        }
    }
}
