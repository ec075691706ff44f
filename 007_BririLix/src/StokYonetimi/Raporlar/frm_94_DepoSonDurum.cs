// The screen Tools maps menu 94 to: the module screen (API/Modules/ModulFormu) over mdl_94_deposondurumraporu, which holds its logic.
namespace BririLix.StokYonetimi.Raporlar
{
    public class frm_94_DepoSonDurum : BririLix.API.Modules.ModulFormu
    {
        public frm_94_DepoSonDurum() : base(new ZallaNix.StokYonetimi.Raporlar.mdl_94_deposondurumraporu(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Depo Son Durum")
        {
        }
    }
}
