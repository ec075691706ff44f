// The screen Tools maps menu 100 to: the module screen (API/Modules/ModulFormu) over mdl_100_irsaliye_bilgi_degistir, which holds its logic.
namespace BririLix.IthalatYonetimi.Operasyonlar
{
    public class frm_100_irsaliye_bilgi_degistir : BririLix.API.Modules.ModulFormu
    {
        public frm_100_irsaliye_bilgi_degistir() : base(new ZallaNix.IthalatYonetimi.Operasyonlar.mdl_100_irsaliye_bilgi_degistir(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "Irsaliye bilgi degistir")
        {
        }
    }
}
